#!/bin/bash
# Stand-in for the Sinhala FM fonts, which no registry serves: copies of the freely licensed
# DejaVu Sans (Debian's fonts-dejavu-core) renamed to the families FMEmanee and FMAbhaya with
# fonttools (Debian's python3-fonttools). Their glyphs are Latin, which is fine: the program's text
# is legacy-encoded. fonts.conf beside this script adds them to the machine's fonts for a start
# that sets FONTCONFIG_FILE to it.
set -e
dir="$(dirname "$0")/generated"
mkdir -p "$dir"
for family in FMEmanee FMAbhaya; do
  [ -f "$dir/$family.ttf" ] && continue
  /usr/bin/python3 - "$family" "$dir/$family.ttf" <<'PY'
import sys
from fontTools.ttLib import TTFont
family, out = sys.argv[1], sys.argv[2]
font = TTFont('/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf')
for record in font['name'].names:
    if record.nameID in (1, 4, 16, 18, 21):
        record.string = family
    elif record.nameID == 6:
        record.string = family + '-Regular'
font.save(out)
PY
done

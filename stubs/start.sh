#!/bin/bash
# Starts the program under Xvfb and Mono with the stand-ins of stubs/: the FM fonts, the browser
# and the update server.
cd "$(dirname "$0")/.."
bash stubs/fonts/make-fonts.sh
python3 -m http.server 8765 --bind 127.0.0.1 --directory stubs/update-server/www >/dev/null 2>&1 &
server=$!
trap 'kill $server' EXIT
FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf" PATH="$PWD/stubs/browser:$PATH" \
  xvfb-run -a mono src/bin/Debug/net48/SinhalaWord.exe

#!/bin/bash
# Builds the program and its tests, then runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/SinhalaWord.Tests -nologo -v q
export FONTCONFIG_FILE="$PWD/stubs/fonts/fonts.conf" PATH="$PWD/stubs/browser:$PATH"
bash stubs/fonts/make-fonts.sh
set +e
# One test at a time: libgdiplus text measuring crashes when two threads build forms at once.
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/SinhalaWord.Tests/bin/Debug/net48/SinhalaWord.Tests.dll -noshadow -parallel none | tee /tmp/sinhalaword-tests.log
rc=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' /tmp/sinhalaword-tests.log | tail -1 |
  awk -F'[:,] *' '{ print $2 - $4 - $6 " passed, " $4 + $6 " failed" }'
exit $rc

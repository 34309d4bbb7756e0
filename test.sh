#!/bin/bash
# Builds the launcher, then runs it under mono from stubs/ and from an empty folder.
cd "$(dirname "$0")"
dotnet build src/001_INVESTIGATION___FIZESZT_S__26_UPDATE_/LauncherShell -o out || exit 1
exe=$PWD/out/LauncherShell.exe line='MarinerSetup.exe stand-in started with:' pass=0 fail=0
check() {
    if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: got '$2'"; fi
}
check "two arguments" "$(cd stubs && mono "$exe" a b)" "$line a b"
check "no arguments" "$(cd stubs && mono "$exe")" "$line "
check "no MarinerSetup.exe" "$(cd "$(mktemp -d)" && mono "$exe" a 2>&1; echo "exit $?")" "exit 0"
echo "$pass passed, $fail failed"
[ $fail = 0 ]

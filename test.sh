#!/bin/bash
# Builds the launcher, then runs it under mono from another folder.
cd "$(dirname "$0")"
dotnet build src/LauncherShell -o out || exit 1
cp stubs/MarinerSetup.exe out/
exe=$PWD/out/LauncherShell.exe line='MarinerSetup.exe stand-in started with:' pass=0 fail=0
cd "$(mktemp -d)"
check() {
    if [ "$2" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL $1: got '$2'"; fi
}
check "two arguments" "$(mono "$exe" a b)" "$line a b"
check "argument with spaces" "$(mono "$exe" "a  b")" "$line a  b"
check "no arguments" "$(mono "$exe")" "$line "
rm "${exe%/*}/MarinerSetup.exe"
check "no MarinerSetup.exe" "$(mono "$exe" a 2>&1; echo "exit $?")" "exit 0"
echo "$pass passed, $fail failed"
[ $fail = 0 ]

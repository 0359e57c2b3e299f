#!/bin/sh
# Builds the launcher, puts the stand-in tool beside it, starts it from another folder
# and checks what the stand-in printed: its folder, then each argument it got.
cd "$(dirname "$0")/.." || exit 1
dotnet build src -nologo -v q >/dev/null || exit 1
Out=$(pwd -P)/src/bin/Debug/net48
cp stubs/DoubleFineTool.exe "$Out"
cd /
Passed=0
Failed=0
Check()
{
    Expected=$1
    shift
    if [ "$(mono "$Out/Launcher.exe" "$@")" = "$Expected" ]
    then
        Passed=$((Passed + 1))
    else
        Failed=$((Failed + 1))
        echo "failed: launcher started with $# arguments: $*"
    fi
}
Check "$Out
one
two words
three" one "two words" three
Check "$Out
say \"hi\"
C:\\my dir\\
a	b" 'say "hi"' 'C:\my dir\' 'a	b'
Check "$Out"
echo "$Passed passed, $Failed failed"
[ $Failed -eq 0 ]

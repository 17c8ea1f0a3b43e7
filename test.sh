#!/bin/bash
# Builds addreg and runs it against the Windows Script Host stand-in in stubs/.
dotnet build -v q -nologo -o bin/t >/dev/null || exit 1
pass=0 fail=0
check() { case "$1" in $2) pass=$((pass+1));; *) fail=$((fail+1)); echo "FAIL $3: $1";; esac; }
check "$(PATH=stubs:$PATH env 'ProgramFiles(x86)=/pf' bin/t/addreg)" 'wscript /pf\\*\\addreg.vbs /pf\\*.dll' 'ProgramFiles(x86) set'
check "$(PATH=stubs:$PATH bin/t/addreg)" 'wscript \\* \\*' 'ProgramFiles(x86) unset'
check "$(bin/t/addreg)" '*No such file or directory' 'no Windows Script Host'
echo "$pass passed, $fail failed"
[ $fail = 0 ]

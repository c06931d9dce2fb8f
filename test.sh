#!/bin/bash
# Builds the program once, then runs it as a user does on files in a temp folder.
dotnet build src -nologo -v q >/dev/null || exit 1
run=src/bin/Debug/net10.0/ChangesetUpdate
f=$(mktemp -d)/AssemblyInfo.cs
p=0 n=0
ok() { if [ $? -eq 0 ]; then p=$((p+1)); else n=$((n+1)); echo "FAIL: $1"; fi; }
printf '[assembly: AssemblyVersion("1.0.0.0")]\n[assembly: AssemblyFileVersion("1.2.0.0")]\n' >$f
chmod 444 $f
$run $f 345.6 && grep -q 'AssemblyFileVersion("1.2.345.6")' $f &&
	grep -q 'AssemblyVersion("1.0.0.0")' $f && [ "$(stat -c %a $f)" != 444 ]
ok "stamps the file version"
! out=$($run $f 2>&1) && [[ $out == *'input args error'* ]]
ok "rejects one argument"
echo "$p passed, $n failed"
[ $n -eq 0 ]

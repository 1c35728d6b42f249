#!/bin/sh
# Builds into a folder whose name holds a space, then runs both jobs as a user would.
cd "$(dirname "$0")"
s=$PWD/stubs d=$(mktemp -d)/"install dir" p=0 f=0
dotnet build -v q -o "$d" || exit 1
check() { if [ $? = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi; }
out=$(cd / && PATH="$s:$PATH" mono "$d/RalteRenLauncher.exe")
[ "$out" = "RalteRen client started in $d" ]; check "job 1 starts the client in the install folder"
xvfb-run -a sh -c 'PATH=/usr/bin:/bin mono "$1/RalteRenLauncher.exe" & timeout 60 xdotool search --sync --name "^RalteRen$" >/dev/null; r=$?; kill $!; exit $r' - "$d"
check "job 2 shows the message box"
echo "$p passed, $f failed"
[ $f = 0 ]

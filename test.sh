#!/bin/sh
# Builds, then starts the launcher as a user does.
dotnet build src -v q -nologo || exit 1
exe=src/bin/Debug/net48/IxmeRixLauncher.exe
p=0 f=0
check() { if [ "$1" = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "failed: $2"; fi; }

# Jobs 1 and 2: arguments in, exit code out, PowerPacks from the resource.
out=$(timeout 60 xvfb-run -a mono $exe 7 "a b"); rc=$?
echo "$out"
[ $rc = 7 ] && echo "$out" | grep -qx '7|a b' && echo "$out" | grep -q PowerPacks
check $? "run with 7 \"a b\" (exit $rc)"

# Job 4: the program throws, the LordeDor box shows, Return ends with 1.
timeout 60 xvfb-run -a sh -c "mono $exe x & xdotool search --sync --name '^LordeDor\$' windowfocus --sync %1 key Return; wait \$!"
rc=$?; [ $rc = 1 ]
check $? "error box (exit $rc)"

echo "$p passed, $f failed"
[ $f = 0 ]

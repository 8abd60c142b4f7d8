#!/bin/bash
# Builds everything, then runs the tests (./run.sh test) or starts a program
# (./run.sh smartupdate, ./run.sh urgent) under Mono on $DISPLAY, or under
# xvfb-run when there is no display.
set -e
cd "$(dirname "$0")"
dotnet build Smartupdate.slnx -nologo -v q

case "$1" in
	test)
		exec xvfb-run -a dotnet test Smartupdate.slnx --no-build ;;
	smartupdate)
		program="001_Smartupdate/bin/Debug/net48/Smart Driver Agent.exe" ;;
	urgent)
		program=003_urgent/bin/Debug/net48/urgent.exe ;;
	*)
		echo "usage: $0 test|smartupdate|urgent" >&2; exit 2 ;;
esac

if [ -n "$DISPLAY" ]; then
	exec mono "$program"
else
	exec xvfb-run -a mono "$program"
fi

#!/bin/bash
# Builds everything, sets up the stand-in Windows host in a fresh run folder (run/), then runs the
# tests (./run.sh test) or starts a program (./run.sh smartupdate, ./run.sh urgent) under Mono on
# $DISPLAY, or under xvfb-run when there is no display.
set -e
cd "$(dirname "$0")"
root=$PWD
dotnet build Smartupdate.slnx -nologo -v q

# a fresh run folder: the notebook's C: drive, registry and WMI, the server's web root
run=$root/run
rm -rf "$run"
mkdir -p "$run/c/windows/temp" "$run/c/program files/norrano/smart driver agent" "$run/registry"
gcc -shared -fPIC -O2 -o "$run/libwindows.so" stubs/windows/windows.c -ldl -lX11
gcc -O2 -o "$run/setup" stubs/windows/setup.c
cp "001_Smartupdate/bin/Debug/net48/Smart Driver Agent.exe" "$run/c/program files/norrano/smart driver agent/smart driver agent.exe"
cp -r stubs/server/www "$run/www"
grep -ho '<link>http://[^<]*</link>' -r stubs/server/www | sed 's#<link>http://\(.*\)</link>#\1#' | while read -r package; do
	mkdir -p "$run/www/$(dirname "$package")"
	cp "$run/setup" "$run/www/$package"
done
sed "s#</configuration>#\t<dllmap dll=\"user32.dll\" target=\"$run/libwindows.so\"/>\n</configuration>#" /etc/mono/config > "$run/mono.config"

export WINDOWS_C=$run/c
export MONO_REGISTRY_PATH=$run/registry
export WMI_REPOSITORY=$root/stubs/machine/wmi.xml
export MONO_CONFIG=$run/mono.config
export PATH=$root/stubs/bin:$PATH
mcs -nologo -out:"$run/import.exe" stubs/machine/import.cs
mono "$run/import.exe" stubs/machine/registry.reg

# the update servers, reached through the proxy setting; stopped on exit
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/server/server.py "$run/www" "$port" 2>"$run/server.log" &
server=$!
trap 'kill $server' EXIT
export http_proxy=http://127.0.0.1:$port/
export no_proxy=
until python3 -c "import socket; socket.create_connection(('127.0.0.1', $port))" 2>/dev/null; do sleep 0.1; done
export LD_PRELOAD=$run/libwindows.so

case "$1" in
	test)
		xvfb-run -a dotnet test Smartupdate.slnx --no-build; exit ;;
	smartupdate)
		program="001_Smartupdate/bin/Debug/net48/Smart Driver Agent.exe" ;;
	urgent)
		program=003_urgent/bin/Debug/net48/urgent.exe ;;
	*)
		echo "usage: $0 test|smartupdate|urgent" >&2; exit 2 ;;
esac

cd "$run"
if [ -n "$DISPLAY" ]; then
	mono "$root/$program"
else
	xvfb-run -a mono "$root/$program"
fi

#!/bin/sh
# Starts 音量メモリ under Mono, built first when needed; where there is no display, under xvfb-run with jwm as window manager.
set -e
cd "$(dirname "$0")/.."
exe=src/bin/Debug/net48/音量メモリ.exe
if [ ! -f "$exe" ] || [ -n "$(find src stubs -type f -newer "$exe" ! -path '*/bin/*' ! -path '*/obj/*' ! -name start.sh)" ]; then
	dotnet build src
fi
# Windows always has the registry's Run key; Mono's registry starts empty
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a sh -c 'jwm 2>/dev/null & exec mono "$0"' "$exe"
fi
exec mono "$exe"

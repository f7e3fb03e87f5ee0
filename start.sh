#!/bin/bash
# Starts the program with the stand-ins: the desktop service on 127.0.0.1 with the sample data (ServiceUrl
# points at it in VELVAVAN.exe.config) and stubs/bin (explorer.exe) first on PATH. Under Xvfb when there is
# no display. An optional argument names another data file. VELVAVAN_PORT chooses the port; VELVAVAN_OPENED
# names the file where explorer.exe records the addresses it is given.
set -e
data="$(realpath "${1:-$(dirname "$0")/stubs/DesktopService/sample-data.json}")"
cd "$(dirname "$0")"
root="$PWD"
bin="$root/VELVAVAN/bin/Debug/net48"
service="$root/stubs/DesktopService/bin/Debug/net48/DesktopService.exe"
[ -f "$bin/VELVAVAN.exe" ] && [ -f "$service" ] || dotnet build VELVAVAN.sln
port="${VELVAVAN_PORT:-5080}"
mono "$service" "http://127.0.0.1:$port/" "$data" "$(mktemp -d)" &
trap "kill $! 2>/dev/null" EXIT
perl -0pi -e "s|(name=\"ServiceUrl\"[^>]*>\s*<value>)[^<]*|\${1}http://127.0.0.1:$port|" "$bin/VELVAVAN.exe.config"
export PATH="$root/stubs/bin:$PATH"
export MONO_IOMAP=all
# The program is written for Turkish users: amounts, dates and upper case follow tr-TR.
export LANG=tr_TR.UTF-8
cd "$bin"
if [ -n "$DISPLAY" ]; then
    mono VELVAVAN.exe
else
    xvfb-run -a -s "-screen 0 1400x900x24" mono VELVAVAN.exe
fi

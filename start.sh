#!/usr/bin/env bash
# Starts the program against the device stand-in over a pty pair; arguments go to the stand-in.
set -eu
cd "$(dirname "$0")"
./build.sh >/dev/null
tmp=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$tmp"' EXIT
socat pty,raw,echo=0,link="$tmp/programm" pty,raw,echo=0,link="$tmp/geraet" &
until [ -e "$tmp/programm" ] && [ -e "$tmp/geraet" ]; do sleep 0.1; done
mono stubs/GeraetTypE/bin/Release/net48/GeraetTypE.exe "$@" <"$tmp/geraet" >"$tmp/geraet" &
# The com_port setting points at the program's end of the pair, in a copy of the built program.
cp -r src/bin/Release/net48 "$tmp/programm.d"
sed -i "s|\"com_port\" value=\"[^\"]*\"|\"com_port\" value=\"$tmp/programm\"|" "$tmp/programm.d/BedienprogrammSenke.exe.config"
x=; [ -n "${DISPLAY:-}" ] || x="xvfb-run -a"
$x env LD_PRELOAD="$PWD/bin/modemleitungen.so" mono "$tmp/programm.d/BedienprogrammSenke.exe"

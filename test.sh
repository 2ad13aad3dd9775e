#!/usr/bin/env bash
# Builds everything and runs the tests under Xvfb, with the modem-line stand-in preloaded.
set -eu
cd "$(dirname "$0")"
./build.sh
dotnet build tests -c Release -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a env LD_PRELOAD="$PWD/bin/modemleitungen.so" mono "$runner" tests/bin/Release/net48/BedienprogrammSenke.Tests.dll -parallel none

#!/usr/bin/env bash
# Builds the program, the device stand-in and the modem-line stand-in for the pty (see README).
set -eu
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -o bin/modemleitungen.so stubs/modemleitungen.c -ldl
dotnet build src -c Release -nologo -v q
dotnet build stubs/GeraetTypE -c Release -nologo -v q

#!/usr/bin/env bash
# The start: builds everything, then runs the example, which hands the app to the stand-in device;
# type device commands on standard input (see README.md), quit to end.
set -e
cd "$(dirname "$0")"
build=$(dotnet build Talnovel.slnx -nologo -v q 2>&1) || { echo "$build"; exit 1; }
dotnet example/bin/Debug/net10.0/example.dll

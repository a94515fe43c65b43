#!/usr/bin/env bash
# Builds the program and the tests, then runs every test under Xvfb against the device stand-in.
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/device/ptyshim.so stubs/device/ptyshim.c -ldl
dotnet build -v q -nologo
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3 -name xunit.console.exe -path '*net472*' | head -1)
cd tests/bin/Debug/net48
MONO_IOMAP=all LD_PRELOAD="$PWD/../../../../stubs/device/ptyshim.so" \
  timeout 900 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests.dll -parallel none -noshadow "$@"

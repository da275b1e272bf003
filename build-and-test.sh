#!/bin/sh
# Builds every project (Dragon.slnx) and runs the xunit tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build Dragon.slnx -nologo -v q
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
# No shadow copy: Dragon.exe's ini reads find libkernel32.so beside it in tests/bin/Debug.
MONO_IOMAP=all xvfb-run -a mono "$RUNNER" tests/bin/Debug/Tests.dll -parallel none -noshadow "$@"

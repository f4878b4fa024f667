#!/bin/bash
# Builds both programs (through the test project) and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
cd tests/bin
MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll -noshadow "$@"

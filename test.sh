#!/bin/bash
# Builds both programs (through the test project) and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
cd tests/bin
# The runner runs beside the tests, in their own application domain: Mono can hang unloading a second one.
cp -n "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/"xunit.* .
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -appdomains denied "$@"

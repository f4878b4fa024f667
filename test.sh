#!/bin/bash
# Builds both programs (through the test project) and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
cd tests/bin
# The runner runs beside the tests, in their own application domain: Mono can hang unloading a second one.
cp -n "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/"xunit.* .
# A large nursery keeps the collector (and so the finalizer thread, see tests/AssemblyInfo.cs) out of most tests.
# Mono may abort in libgdiplus's font cleanup as it shuts down after the run: then the printed summary decides.
set -o pipefail
MONO_GC_PARAMS=nursery-size=256m MONO_IOMAP=all xvfb-run -a mono xunit.console.exe Tests.dll -noshadow -appdomains denied "$@" | tee run.log \
  || grep -q "Total: [0-9]*, Errors: 0, Failed: 0" run.log

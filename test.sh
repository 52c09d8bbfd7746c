#!/usr/bin/env bash
# Builds everything and runs the tests under Mono (xvfb-run -a, so that controls can be made).
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/native/libole32.so stubs/native/ole32.c
dotnet build tests/Dortevan.Tests/Dortevan.Tests.csproj -c Release -v q -clp:NoSummary
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
LD_LIBRARY_PATH="$PWD/stubs/native" MONO_REGISTRY_PATH="$PWD/.registry" MONO_IOMAP=all xvfb-run -a mono "$runner" tests/Dortevan.Tests/bin/Release/net48/Dortevan.Tests.dll -noappdomain | tee /tmp/dortevan-tests.log
rc=${PIPESTATUS[0]}
line=$(grep -E 'Total: [0-9]+' /tmp/dortevan-tests.log | tail -1)
num() { echo "$line" | grep -oE "$1: [0-9]+" | grep -oE '[0-9]+' || echo 0; }
total=$(num Total); failed=$(num Failed); errors=$(num Errors); skipped=$(num Skipped)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc

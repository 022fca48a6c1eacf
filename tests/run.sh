#!/bin/bash
# Builds everything and runs the tests under Mono; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -v q -nologo
dotnet build tests/Inventory.Tests/Inventory.Tests.csproj -c Release -v q -nologo
export MONO_IOMAP=all
out=$(mktemp)
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a timeout -k 30 1200 mono "$runner" tests/Inventory.Tests/bin/Release/net48/Inventory.Tests.dll -noshadow -noappdomain | tee "$out"
rc=${PIPESTATUS[0]}
set -e
line=$(grep -E "Total: [0-9]+" "$out" | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ -n "$line" ] && [ "$rc" = 0 ]

#!/bin/bash
# Builds everything and runs the tests under Mono, one runner per test class; ends with "N passed, N failed".
# Mono's WinForms/libgdiplus now and then corrupts its own heap and the runner dies (or hangs in its crash report)
# with no result, or after all its tests passed: such a class is run once more. A class that fails its tests is not
# run again.
set -e
cd "$(dirname "$0")/.."
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -v q -nologo
dotnet build tests/Inventory.Tests/Inventory.Tests.csproj -c Release -v q -nologo
export MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace
out=$(mktemp)
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# Mono's file dialog keeps its last folder in ~/.mono; a folder since removed leaves the dialog unable to save, so the runs get a home of their own
export HOME=$(mktemp -d)
passed=0; failed=0
set +e
for c in $(grep -l "\[Fact\]" tests/Inventory.Tests/*.cs | xargs grep -ho "^    public class [A-Za-z0-9_]*" | awk '{print $3}'); do
  for try in 1 2; do
    xvfb-run -a timeout -k 10 300 mono "$runner" tests/Inventory.Tests/bin/Release/net48/Inventory.Tests.dll -noshadow -noappdomain -class "Inventory.Tests.$c" > "$out" 2>&1
    rc=$?
    line=$(grep -E "Total: [0-9]+" "$out" | tail -1)
    [ -n "$line" ] && { [ "$rc" = 0 ] || ! echo "$line" | grep -q "Errors: 0, Failed: 0,"; } && break
    echo "$c: the runner ended with no result or crashed after passing (exit $rc), run again"
  done
  [ "$rc" = 0 ] || cat "$out"
  echo "$c: ${line:-no result}"
  if [ -z "$line" ]; then failed=$((failed + 1)); continue; fi
  n() { echo "$line" | sed -E "s/.*$1: ([0-9]+).*/\1/"; }
  passed=$((passed + $(n Total) - $(n Failed) - $(n Skipped)))
  f=$(($(n Failed) + $(n Errors)))
  [ "$rc" = 0 ] || [ "$f" -gt 0 ] || f=1
  failed=$((failed + f))
done
set -e
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]

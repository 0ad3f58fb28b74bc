#!/bin/bash
# Builds the solution and runs the xunit tests under Mono and Xvfb. The console runner is copied
# beside the tests, so the program's folder (Application.StartupPath) is the test output folder.
set -e
cd "$(dirname "$0")/.."
dotnet build PriveRix.sln -v q -nologo
OUT=tests/PriveRix.Tests/bin/Debug/net48
find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -maxdepth 1 -type f -exec cp {} "$OUT/" \;
export MONO_IOMAP=all
export MONO_REGISTRY_PATH=$(mktemp -d)
set +e
xvfb-run -a mono "$OUT/xunit.console.exe" "$OUT/PriveRix.Tests.dll" -noshadow -parallel none | tee "$OUT/xunit.txt"
status=${PIPESTATUS[0]}
read total errors failed skipped < <(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$OUT/xunit.txt" | tail -1 | tr -dc '0-9 ' | tr -s ' ')
echo "xunit: $((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
exit $status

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
xvfb-run -a mono "$OUT/xunit.console.exe" "$OUT/PriveRix.Tests.dll" -noshadow -parallel none

#!/bin/bash
# Builds the solution and runs the xunit tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
dotnet build PriveRix.sln -v q -nologo
OUT=tests/PriveRix.Tests/bin/Debug/net48
export MONO_IOMAP=all
export MONO_REGISTRY_PATH=$(mktemp -d)
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    "$OUT/PriveRix.Tests.dll" -noshadow -parallel none

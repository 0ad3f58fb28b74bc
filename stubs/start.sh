#!/bin/bash
# Starts PriveRix with its stand-ins: the service stand-in with the sample content, the tax card
# component registered as its installer would (its CLSID key), the tax device file, and the
# program's config pointing at the stand-in (App.config's ServiceHost, http://127.0.0.1:18090/).
# Run state (service users, registry, device file) is kept in run/; delete run/taxdevice.txt to
# unplug the device and copy stubs/taxdevice.txt back to plug it in.
set -e
cd "$(dirname "$0")/.."
ROOT=$PWD
RUN=$ROOT/run
dotnet build PriveRix.sln -v q -nologo
mkdir -p "$RUN"
[ -f "$RUN/.started" ] || { cp stubs/taxdevice.txt "$RUN/taxdevice.txt"; touch "$RUN/.started"; }
export TAX_DEVICE_FILE=$RUN/taxdevice.txt
export MONO_REGISTRY_PATH=$RUN/registry
mkdir -p "$MONO_REGISTRY_PATH/ClassesRoot/clsid/{7126812f-8d2a-11d6-9c69-00e04c103a76}"
export MONO_IOMAP=all
STUB=$ROOT/stubs/ServiceStub
mono "$STUB/bin/Debug/net48/ServiceStub.exe" --port 18090 --content "$STUB/content/content.json" \
    --files "$STUB/content/files" --state "$RUN/service-state.json" &
trap 'kill $! 2>/dev/null' EXIT
cd PriveRix/bin/Debug/net48
if [ -n "$DISPLAY" ]; then mono PriveRix.exe; else xvfb-run -a mono PriveRix.exe; fi
while grep -qs 'PriveRixUpdate[.]exe' /proc/[0-9]*/cmdline; do sleep 1; done

#!/usr/bin/env bash
# The test command: builds everything and runs the tests under Xvfb, with the stand-ins first on PATH.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build
mkdir -p stubs/srclient/bin
gcc -shared -fPIC -o stubs/srclient/bin/libsrclient.so stubs/srclient/srclient.c
export PATH="$PWD/stubs/bin:$PATH" FONTCONFIG_FILE="$PWD/stubs/fonts.conf" MONO_IOMAP=all LD_LIBRARY_PATH="$PWD/stubs/srclient/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
xvfb-run -a dotnet test --no-build

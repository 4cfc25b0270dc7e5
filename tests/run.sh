#!/usr/bin/env bash
# The test command: builds everything and runs the tests under Xvfb, with the stand-ins first on PATH.
set -euo pipefail
cd "$(dirname "$0")/.."
export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all
dotnet build
xvfb-run -a dotnet test --no-build

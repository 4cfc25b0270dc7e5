#!/usr/bin/env bash
# Starts the service stand-in and the program, with the stand-ins first on PATH.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build >/dev/null
mkdir -p stubs/srclient/bin
gcc -shared -fPIC -o stubs/srclient/bin/libsrclient.so stubs/srclient/srclient.c
export PATH="$PWD/stubs/bin:$PATH" FONTCONFIG_FILE="$PWD/stubs/fonts.conf" MONO_IOMAP=all LD_LIBRARY_PATH="$PWD/stubs/srclient/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
mono stubs/GalnoTraServer/bin/Debug/net48/GalnoTraServer.exe 8642 &
server=$!
trap 'kill $server' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/normeno.exe
else
  xvfb-run -a mono src/bin/Debug/net48/normeno.exe
fi

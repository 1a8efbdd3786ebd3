#!/usr/bin/env bash
# Builds and starts GaldaTec under Mono with its stand-ins (stubs/ first on PATH, MONO_IOMAP=all).
# Without a DISPLAY it starts a virtual one (Xvfb :99).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build GaldaTec/GaldaTec.csproj -c Release -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1024x768x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
export PATH="$PWD/stubs:$PATH" MONO_IOMAP=all
cd GaldaTec/bin/Release/net48
exec mono GaldaTec.exe "$@"

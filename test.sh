#!/usr/bin/env bash
# Builds GaldaTec and InstallCompenent and runs the tests under Mono on a virtual display.
# Ends with the line "N passed, N failed" and exits non-zero on any failure.
set -euo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! fc-list | grep -qi wenquanyi; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth fonts-wqy-microhei >/dev/null
fi
dotnet build tests/GaldaTec.Tests.csproj -c Release -nologo -v q
out=tests/bin/Release/net48
export PATH="$PWD/stubs:$PATH" MONO_IOMAP=all
log=$(mktemp)
set +e
xvfb-run -a mono "$out/xunit.console.exe" "$out/GaldaTec.Tests.dll" -noappdomain -parallel none "$@" 2>&1 | tee "$log"
set -e
total=$(grep -oE 'Total: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
failed=$(grep -oE 'Failed: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
errors=$(grep -oE 'Errors: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
skipped=$(grep -oE 'Skipped: [0-9]+' "$log" | tail -1 | grep -oE '[0-9]+' || echo 0)
rm -f "$log"
[ "$total" -gt 0 ] || errors=$((errors + 1))
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ $((failed + errors)) -eq 0 ]

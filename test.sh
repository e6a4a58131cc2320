#!/usr/bin/env bash
# Builds the solution and runs every test under Xvfb, with the Twitch stand-in (stubs/TwitchStandIn) started for them.
# Prints the closing line "N passed, N failed" and exits non-zero when the build or a test fails.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build TanuEsa3.sln -nologo -v q || exit 1

PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
RUNNER="$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
STANDIN=stubs/TwitchStandIn/bin/Debug/net48/TwitchStandIn.exe
export ZENNOFEN_TWITCH_STANDIN=http://127.0.0.1:18080
LOG="$(mktemp -d)"
if [ -f "$STANDIN" ]; then
    mono "$STANDIN" --port 18080 > "$LOG/standin.log" 2>&1 &
    STANDIN_PID=$!
    trap 'kill $STANDIN_PID 2>/dev/null' EXIT
    for _ in $(seq 1 50); do curl -s -o /dev/null http://127.0.0.1:18080/ && break; sleep 0.2; done
fi

xvfb-run -a mono "$RUNNER" tests/TanuEsa3.Tests/bin/Debug/net48/TanuEsa3.Tests.dll -noshadow -parallel none 2>&1 | tee "$LOG/tests.log"
status=${PIPESTATUS[0]}
summary="$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$LOG/tests.log" | tail -1)"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]

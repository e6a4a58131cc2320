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
    for _ in $(seq 1 50); do curl -s -o /dev/null "$ZENNOFEN_TWITCH_STANDIN/" && break; sleep 0.2; done
fi

# -noappdomain: unloading a test AppDomain waits for every socket thread the tests left behind.
# A runner that has printed its summary but still waits on such a thread is ended after a grace period.
# The runner sits beside the tests, so the program's base folder is the test output folder.
TESTDIR=tests/TanuEsa3.Tests/bin/Debug/net48
cp "$(dirname "$RUNNER")"/xunit.* "$TESTDIR"/
: > "$LOG/tests.log"
setsid xvfb-run -a mono "$TESTDIR/xunit.console.exe" "$TESTDIR/TanuEsa3.Tests.dll" -noshadow -noappdomain -parallel none > "$LOG/tests.log" 2>&1 &
RUNNER_PID=$!
tail -n +1 -f --pid=$RUNNER_PID "$LOG/tests.log" &
for _ in $(seq 1 1500); do
    kill -0 $RUNNER_PID 2>/dev/null || break
    if grep -q 'Total: [0-9]*, Errors' "$LOG/tests.log"; then sleep 15; kill -- -$RUNNER_PID 2>/dev/null; break; fi
    sleep 1
done
kill -- -$RUNNER_PID 2>/dev/null
wait $RUNNER_PID
status=$?
grep -q 'Total: [0-9]*, Errors' "$LOG/tests.log" && [ "$status" -ge 124 ] && status=0
summary="$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$LOG/tests.log" | tail -1)"
if [ -z "$summary" ]; then echo "0 passed, 1 failed"; exit 1; fi
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$errors" -eq 0 ]

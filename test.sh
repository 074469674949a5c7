#!/usr/bin/env bash
# Builds the solution and runs the xunit tests under mono; the last line is "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! dotnet build Suite.sln -nologo -v quiet -clp:ErrorsOnly; then
  echo "build failed"
  echo "0 passed, 1 failed"
  exit 1
fi
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
# The tests (and the programs they start) use a Mono registry of their own, not the machine's.
export MONO_REGISTRY_PATH=$(mktemp -d)
# Output goes to a file, not a pipe: a program a test started and left running cannot hold the run open.
xvfb-run -a mono "$runner" bin/Tests.dll -noshadow -parallel none > "$log" 2>&1
status=$?
cat "$log"
summary=$(grep -E 'Total: [0-9]+' "$log" | tail -n 1)
rm -rf "$log" "$MONO_REGISTRY_PATH"
total=$(echo "$summary" | sed -nE 's/.*Total: ([0-9]+).*/\1/p')
failed=$(echo "$summary" | sed -nE 's/.*Failed: ([0-9]+).*/\1/p')
errors=$(echo "$summary" | sed -nE 's/.*Errors: ([0-9]+).*/\1/p')
skipped=$(echo "$summary" | sed -nE 's/.*Skipped: ([0-9]+).*/\1/p')
total=${total:-0}; failed=${failed:-0}; errors=${errors:-0}; skipped=${skipped:-0}
passed=$((total - failed - skipped))
failed=$((failed + errors))
[ "$status" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]

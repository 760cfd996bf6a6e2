#!/usr/bin/env bash
# Builds the program and the tests, runs them under Mono with xunit.runner.console,
# and ends with the line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"

dotnet build tests/QualeTra.Tests/QualeTra.Tests.csproj || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }

runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cmd=(mono "$runner" tests/QualeTra.Tests/bin/Debug/net48/QualeTra.Tests.dll -noshadow)
[ -z "${DISPLAY:-}" ] && cmd=(xvfb-run -a "${cmd[@]}")

out=$(MONO_IOMAP=all "${cmd[@]}" 2>&1); rc=$?
printf '%s\n' "$out"

summary=$(printf '%s\n' "$out" | grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' | tail -1)
if [ -z "$summary" ]; then
  echo "runner gave no summary (exit code $rc)"; echo "0 passed, 1 failed"; exit 1
fi
read -r t e f s <<<"$(printf '%s' "$summary" | grep -Eo '[0-9]+' | tr '\n' ' ')"
passed=$((t - e - f - s)); failed=$((e + f))
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$t" -gt 0 ] && [ "$rc" -eq 0 ]

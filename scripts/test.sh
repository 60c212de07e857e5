#!/usr/bin/env bash
# Builds the service and its tests, loads db/schema.sql into a fresh dorsaren database, starts the
# stand-ins (scripts/stubs.sh) and runs the xunit tests under Mono; ends with one line
# "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")/.."
scripts/prepare.sh --fresh
scripts/stubs.sh
dotnet build tests/Tests.csproj -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
set +e
(cd tests/bin/Debug/net48 && mono "$runner" Tests.dll) | tee /tmp/dorsaren-tests.log
code=${PIPESTATUS[0]}
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/dorsaren-tests.log | tail -1)
read -r total errors failed skipped <<<"$(echo "$summary" | grep -o '[0-9]\+' | tr '\n' ' ')"
echo "$((${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${errors:-0} + ${failed:-1})) failed"
exit "$code"

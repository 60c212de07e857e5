#!/usr/bin/env bash
# Builds and starts the stand-ins of stubs/ in the background (invoicing 8734, mail 8735, error
# tracking 8736) unless they already answer; their output goes to /tmp/dorsaren-stubs.log.
set -euo pipefail
cd "$(dirname "$0")/.."
if curl -s -o /dev/null http://localhost:8734/Service.svc; then exit 0; fi
dotnet build stubs/Stubs.csproj -nologo -v q
nohup mono stubs/bin/Debug/net48/Stubs.exe >/tmp/dorsaren-stubs.log 2>&1 &
for _ in $(seq 30); do
  curl -s -o /dev/null http://localhost:8734/Service.svc && exit 0
  sleep 1
done
echo "the stand-ins did not start; see /tmp/dorsaren-stubs.log" >&2
exit 1

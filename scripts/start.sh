#!/usr/bin/env bash
# Starts the service: installs what is missing, starts MariaDB and loads db/schema.sql when the
# database is missing, starts the stand-ins (scripts/stubs.sh), builds, then runs the service on
# http://localhost:8733/Service.svc.
set -euo pipefail
cd "$(dirname "$0")/.."
scripts/prepare.sh
scripts/stubs.sh
dotnet build src/WCF_Ixdato.csproj -nologo -v q
cd src/bin/Debug/net48
exec mono WCF_Ixdato.exe

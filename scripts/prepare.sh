#!/usr/bin/env bash
# Installs what a clean machine lacks (Mono, MariaDB, libgdiplus), starts MariaDB on 127.0.0.1:3306
# with its own data folder when none answers there, makes the dorsaren user and loads db/schema.sql:
# into a fresh database with --fresh, else only when the database is missing.
set -euo pipefail
cd "$(dirname "$0")/.."

missing=()
command -v mono >/dev/null || missing+=(mono-complete)
command -v mariadbd >/dev/null || missing+=(mariadb-server)
[ -e /usr/lib/libgdiplus.so ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || missing+=(libgdiplus)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends "${missing[@]}"
fi

datadir=${DORSAREN_DB_DIR:-/tmp/dorsaren-mariadb}
sock="$datadir/mariadb.sock"
if ! mariadb-admin --protocol=tcp -h127.0.0.1 -P3306 ping >/dev/null 2>&1; then
  if [ ! -d "$datadir/mysql" ]; then
    mkdir -p "$datadir"
    mariadb-install-db --user=root --datadir="$datadir" --auth-root-authentication-method=normal >/dev/null 2>&1
  fi
  nohup mariadbd --user=root --datadir="$datadir" --socket="$sock" --pid-file="$datadir/mariadb.pid" \
    --bind-address=127.0.0.1 --port=3306 --skip-log-bin >"$datadir.log" 2>&1 &
  for _ in $(seq 60); do
    mariadb-admin --protocol=tcp -h127.0.0.1 -P3306 ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
admin() { if [ -S "$sock" ]; then mariadb --socket="$sock" -uroot "$@"; else mariadb -uroot "$@"; fi; }

admin <<'SQL'
CREATE USER IF NOT EXISTS 'dorsaren'@'localhost' IDENTIFIED BY 'dorsaren';
CREATE USER IF NOT EXISTS 'dorsaren'@'127.0.0.1' IDENTIFIED BY 'dorsaren';
GRANT ALL ON dorsaren.* TO 'dorsaren'@'localhost';
GRANT ALL ON dorsaren.* TO 'dorsaren'@'127.0.0.1';
SQL
if [ "${1:-}" = "--fresh" ] || ! admin -e "USE dorsaren" 2>/dev/null; then
  admin -e "DROP DATABASE IF EXISTS dorsaren; CREATE DATABASE dorsaren CHARACTER SET utf8mb4;"
  admin dorsaren < db/schema.sql
  echo "db/schema.sql loaded into dorsaren"
fi

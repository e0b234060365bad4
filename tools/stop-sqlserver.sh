#!/usr/bin/env bash
# Stops the SQL Server stand-in started by tools/start-sqlserver.sh.
cd "$(dirname "$0")/.."
data=${SQLSTANDIN_DATA:-$PWD/data}
[ -f "$data/sqlserver.pid" ] && kill "$(cat "$data/sqlserver.pid")" 2>/dev/null; rm -f "$data/sqlserver.pid"; exit 0

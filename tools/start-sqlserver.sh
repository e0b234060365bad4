#!/usr/bin/env bash
# Starts the SQL Server stand-in (stubs/SqlServer) on 127.0.0.1 in the background and waits for its port.
# Port and data folder: SQLSTANDIN_PORT (14330) and SQLSTANDIN_DATA (./data under the repo root).
set -eu
cd "$(dirname "$0")/.."
port=${SQLSTANDIN_PORT:-14330}; data=${SQLSTANDIN_DATA:-$PWD/data}
mkdir -p "$data"
dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo >/dev/null
nohup dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$port" --data "$data" > "$data/sqlserver.log" 2>&1 &
echo $! > "$data/sqlserver.pid"
for i in $(seq 1 60); do
  if (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then echo "SQL Server stand-in on 127.0.0.1,$port (data: $data)"; exit 0; fi
  sleep 0.5
done
echo "SQL Server stand-in did not start; see $data/sqlserver.log" >&2; exit 1

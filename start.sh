#!/usr/bin/env bash
# Starts the program on the current display: builds it when needed, starts the SQL Server stand-in on its port
# (PELLALIO_PORT, default 1433) when nothing listens there, writes PellaLio.server.ini beside the program when it
# is missing, and runs the program under Mono.
set -e
cd "$(dirname "$0")"
port=${PELLALIO_PORT:-1433}
bin=src/bin/Debug/net48
standin=stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll

if [ ! -f "$bin/PellaLio.exe" ] || [ ! -f "$standin" ] ||
   [ -n "$(find src stubs -newer "$bin/PellaLio.exe" -type f ! -path '*/bin/*' ! -path '*/obj/*' | head -1)" ]; then
  dotnet build src/PellaLio.csproj
  dotnet build stubs/SqlServer/SqlServerStandIn.csproj
fi

if ! (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then
  : > "$bin/SqlServerStandIn.log"
  nohup dotnet "$standin" --port "$port" --data "$bin/PellaLio.sqlite" --schema db/PellaLio.sql > "$bin/SqlServerStandIn.log" 2>&1 &
  for i in $(seq 100); do grep -q '^listening on' "$bin/SqlServerStandIn.log" && break; sleep 0.2; done
  grep '^listening on' "$bin/SqlServerStandIn.log"
fi

if [ ! -f "$bin/PellaLio.server.ini" ]; then
  printf 'Server=127.0.0.1\nPort=%s\nDatabase=PellaLio\nUser=sa\nPassword=sa\n' "$port" > "$bin/PellaLio.server.ini"
fi

MONO_IOMAP=all exec mono "$bin/PellaLio.exe"

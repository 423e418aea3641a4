#!/usr/bin/env bash
# Starts the program: the game's server stand-in on loopback (stubs/GameServer), then the host example, which runs the
# program and reads a person's actions from standard input. The stand-in stops when the program quits.
set -u
cd "$(dirname "$0")"
export ZALVOLIO_SERVER_HOST=127.0.0.1
export ZALVOLIO_SERVER_PORT=${ZALVOLIO_SERVER_PORT:-18600}
export ZALVOLIO_HTTP_HOST=127.0.0.1
export ZALVOLIO_HTTP_PORT=${ZALVOLIO_HTTP_PORT:-18601}
dotnet build -v q -nologo stubs/GameServer/GameServer.csproj >/dev/null && dotnet build -v q -nologo host/ZalvoLio.Host/ZalvoLio.Host.csproj >/dev/null || exit 1
dotnet stubs/GameServer/bin/Debug/net10.0/GameServer.dll "$ZALVOLIO_SERVER_PORT" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/"$ZALVOLIO_SERVER_PORT") 2>/dev/null && break; sleep 0.1; done
dotnet host/ZalvoLio.Host/bin/Debug/net10.0/ZalvoLio.Host.dll

#!/usr/bin/env bash
# Starts the weather-service stand-in and the device with PELVENIX on it; the device then reads
# commands from standard input (see README.md). The server stops when the device quits.
set -euo pipefail
cd "$(dirname "$0")"
port=${PORT:-5080}
dotnet build stubs/Device/Device.csproj -v q -nologo -clp:NoSummary >&2
dotnet build stubs/WeatherServer/WeatherServer.csproj -v q -nologo -clp:NoSummary >&2
dotnet stubs/WeatherServer/bin/Debug/net10.0/WeatherServer.dll --urls "http://127.0.0.1:$port" >/dev/null &
server=$!
trap 'kill $server' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.2; done
http_proxy="http://127.0.0.1:$port" dotnet stubs/Device/bin/Debug/net10.0/Device.dll

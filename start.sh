#!/usr/bin/env bash
# Builds and starts the replacement server, then the program; the server stops when the program closes.
set -e
cd "$(dirname "$0")"
dotnet build stubs/SmsServer/SmsServer.csproj -nologo -v q
dotnet build src/LanbeLor.csproj -nologo -v q
mono stubs/SmsServer/bin/Debug/net48/SmsServer.exe &
server=$!
trap "kill $server" EXIT
sleep 2
mono src/bin/Debug/net48/LanbeLor.exe

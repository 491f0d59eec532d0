#!/bin/sh
# Starts the stand-ins (sync server, Divera) and then the program under Mono.
cd "$(dirname "$0")"
dotnet build eFÜ_Modern.csproj && dotnet build stubs/SyncServer/SyncServer.csproj || exit 1
(cd stubs/divera && [ -d node_modules ] || npm ci)
mono stubs/SyncServer/bin/Debug/SyncServer.exe & S=$!
(cd stubs/divera && exec node server.js) & D=$!
MONO_IOMAP=all mono bin/Debug/eFÜ_Modern.exe
kill $S $D 2>/dev/null

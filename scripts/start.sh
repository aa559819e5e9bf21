#!/bin/bash
# Starts CaldaRix: its database, then the program with Mono (under Xvfb when there is no display).
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export LANG=fr_BE.UTF-8 MONO_IOMAP=all
bash scripts/start-db.sh
bash scripts/start-printer.sh
dotnet build src/CaldaRix.csproj -nologo -v q
EXE=src/bin/Debug/net48/CaldaRix.exe
if [ -n "$DISPLAY" ]; then mono "$EXE"; else xvfb-run -a mono "$EXE"; fi

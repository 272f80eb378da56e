#!/usr/bin/env bash
# Starts Cynovik: prepares the machine (packages, PostgreSQL, CUPS), builds, and runs the start
# menu under Mono in Spanish (es-ES); under Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
./prepare.sh
DOTNET_CLI_UI_LANGUAGE=en DOTNET_NOLOGO=1 dotnet build src/Cynovik.csproj -nologo -v q
cd src/bin/Debug/net48
export LANG=es_ES.UTF-8
if [ -n "${DISPLAY:-}" ]; then
  exec mono Cynovik.exe
else
  exec xvfb-run -a -s "-screen 0 1280x1024x24" mono Cynovik.exe
fi

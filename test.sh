#!/usr/bin/env bash
# Builds Cynovik and runs its tests under Mono and Xvfb, in Spanish (es-ES), on the database
# cynovik_test. Run ./prepare.sh once first on a new machine.
set -euo pipefail
cd "$(dirname "$0")"
export LANG=es_ES.UTF-8 DOTNET_CLI_UI_LANGUAGE=en DOTNET_NOLOGO=1
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/Cynovik.Tests "$@"

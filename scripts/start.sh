#!/usr/bin/env bash
# Builds the example host and opens PMain in it, with the settings of example/host.settings.
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
export DISPLAY="${DISPLAY:-:99}" MONO_IOMAP=all
dotnet build example/Example.csproj -v q -nologo
exec mono example/bin/Debug/net48/Example.exe example/host.settings "$@"

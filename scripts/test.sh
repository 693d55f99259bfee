#!/usr/bin/env bash
# Builds everything and runs the tests (xunit under Mono, on Xvfb, against MariaDB on loopback).
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
export DISPLAY="${DISPLAY:-:99}" MONO_IOMAP=all
dotnet test tests/QuaraTo.Tests/QuaraTo.Tests.csproj --logger "console;verbosity=normal" "$@"

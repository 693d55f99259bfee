#!/usr/bin/env bash
# Builds everything and runs the tests (xunit under Mono, on Xvfb, against MariaDB on loopback).
set -euo pipefail
cd "$(dirname "$0")/.."
source scripts/setup.sh
export DISPLAY="${DISPLAY:-:99}" MONO_IOMAP=all
log=$(mktemp)
status=0
dotnet test tests/QuaraTo.Tests/QuaraTo.Tests.csproj --logger "console;verbosity=normal" "$@" 2>&1 | tee "$log" || status=$?
passed=$(sed -n 's/^ *Passed: *\([0-9]*\)$/\1/p' "$log" | tail -1)
failed=$(sed -n 's/^ *Failed: *\([0-9]*\)$/\1/p' "$log" | tail -1)
echo "${passed:-0} passed, ${failed:-0} failed"
rm -f "$log"
exit "$status"

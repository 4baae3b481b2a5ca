#!/usr/bin/env bash
# Builds everything and runs the tests under Mono on a virtual display, with a throw-away HOME
# for the racers file, the race files and the registry.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb >/dev/null
fi
dotnet build LapCounter.slnx -v q -nologo
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
home=$(mktemp -d)
cd tests/bin/Debug/net48
HOME="$home" MONO_IOMAP=all xvfb-run -a mono "$runner" LapCounter.Tests.dll

#!/bin/bash
# Builds every part and runs all tests under Mono, inside Xvfb. Extra arguments go to the xunit console runner.
set -e
cd "$(dirname "$0")/.."
dotnet build TubeToolbox.slnx -nologo -v q
export MONO_IOMAP=all
export MONO_EVENTLOG_TYPE="local:$(mktemp -d)"
cd tests/bin/Debug
xvfb-run -a -s "-screen 0 1024x768x24" mono "$PWD/xunit.console.exe" TubeToolbox.Tests.dll -noshadow -appdomains denied "$@"

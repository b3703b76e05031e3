#!/usr/bin/env bash
# Builds everything (stand-ins, the project, the host, the stand-in servers, the tests) and runs all tests under Mono.
set -eu
cd "$(dirname "$0")"
dotnet build host/Host.csproj -nologo -v q
dotnet build tests/Tests.csproj -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe | head -1)
cd tests/bin/Debug && mono "$runner" Tests.dll -noshadow

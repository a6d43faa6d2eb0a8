#!/usr/bin/env bash
# Builds the program, the device stand-in and the tests, then runs the tests under Mono in Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/NetworkConfiguration.Tests.csproj
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
timeout 600 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/NetworkConfiguration.Tests.dll

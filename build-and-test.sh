#!/usr/bin/env bash
# Builds every project in the default configuration (which hosts the Dante view) and the test
# project in the Mono configuration (which runs here), then runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Ixdenex.sln
dotnet build tests/Ixdenex.Tests/Ixdenex.Tests.csproj -c Mono
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/Ixdenex.Tests/bin/Mono/net48/Ixdenex.Tests.dll

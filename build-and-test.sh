#!/usr/bin/env bash
# Builds every project (the default configuration, which hosts the Dante view, and the Mono
# configuration that runs here), then runs the tests of the Mono build under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 003_Ixdenexbas/Ixdenex.bas.csproj
dotnet build 004_Ixdenexgui/Ixdenex.gui.csproj
dotnet build 002_DanteUi/DanteUi.csproj
dotnet build tests/Ixdenex.Tests/Ixdenex.Tests.csproj -c Mono
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/Ixdenex.Tests/bin/Mono/net48/Ixdenex.Tests.dll

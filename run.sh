#!/usr/bin/env bash
# Starts the DSP processor stand-in (stubs/device) and the program (Mono build) under Xvfb.
# The program finds the stand-in through Config/sys.xml (SearchAddress, DevicePort), which
# names the address and port of stubs/device/device.ini.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/device/DeviceStub.csproj -c Mono
dotnet build Ixdenex.app/Ixdenex.app.csproj -c Mono
mono stubs/device/bin/Mono/net48/DeviceStub.exe &
stub=$!
trap 'kill $stub' EXIT
xvfb-run -a mono Ixdenex.app/bin/Mono/net48/Ixdenex.app.exe

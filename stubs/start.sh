#!/bin/bash
# Starts the program here with its stand-ins: the dimensioner stand-in on 127.0.0.1:8080 and the
# update server stand-in on 127.0.0.1:8090 (the settings' defaults point at both), chrome.exe and
# explorer.exe stand-ins on PATH, and Xvfb where there is no display.
#   DEVICE_ARGS="--matrix --place length=10&width=5&height=3&weight=1.5" bash stubs/start.sh
set -e
cd "$(dirname "$0")/.."
dotnet build iDimensionDesktopWedge.slnx -v q -nologo > /dev/null
export PATH="$PWD/stubs/bin:$PATH"
mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe $DEVICE_ARGS &
DEVICE=$!
mono stubs/UpdateServerStandIn/bin/Debug/net48/UpdateServerStandIn.exe $UPDATE_SERVER_ARGS &
UPDATE_SERVER=$!
trap 'kill $DEVICE $UPDATE_SERVER 2>/dev/null' EXIT
APP=src/iDimensionDesktopWedge/bin/Debug/net48/iDimensionDesktopWedge.exe
if [ -n "$DISPLAY" ]; then mono "$APP"; else xvfb-run -a mono "$APP"; fi

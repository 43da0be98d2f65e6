#!/usr/bin/env bash
# Starts DFPro with the stand-ins it needs: the registration, licence and version service
# stand-in on 127.0.0.1:8731 (stubs/RegistrationService), then the program itself, under
# xvfb-run when there is no display. A survey path (.gdf) as the only argument opens it.
set -euo pipefail
cd "$(dirname "$0")"
[ -f bin/Debug/net48/DFPro.exe ] && [ -f stubs/RegistrationService/bin/Debug/net48/RegistrationService.exe ] || dotnet build DFPro.sln
mono stubs/RegistrationService/bin/Debug/net48/RegistrationService.exe > /dev/null &
service=$!
trap 'kill $service' EXIT
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  mono bin/Debug/net48/DFPro.exe "$@"
else
  xvfb-run -a -s "-screen 0 1280x900x24" mono bin/Debug/net48/DFPro.exe "$@"
fi

#!/usr/bin/env bash
# Starts the program against the sensor stand-in (stubs/sensor): builds both and the ioctl shim,
# puts the stand-in on a pseudo-terminal linked at $SENSOR_PORT (default /dev/ttyUSB0), and runs
# the program with the shim preloaded, on the current display or under Xvfb when there is none.
# Arguments go to the stand-in (--model N, --als, --old, --period S, --address AA).
set -e
here=$(cd "$(dirname "$0")" && pwd)
top=$(dirname "$here")
port=${SENSOR_PORT:-/dev/ttyUSB0}

dotnet build "$top/src/VelveRa.csproj" -nologo -v q
dotnet build "$here/sensor/SensorStandIn.csproj" -nologo -v q
mkdir -p "$here/obj"
gcc -shared -fPIC -o "$here/obj/ioctl_shim.so" "$here/ioctl_shim.c" -ldl

socat PTY,link="$port",raw,echo=0 EXEC:"dotnet $here/sensor/bin/Debug/net10.0/SensorStandIn.dll $*" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$port" ] && break; sleep 0.1; done

run=()
[ -n "$DISPLAY" ] || run=(xvfb-run -a)
cd "$top/src/bin/Debug/net48"
LD_PRELOAD="$here/obj/ioctl_shim.so" "${run[@]}" mono VelveRa.exe

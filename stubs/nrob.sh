#!/usr/bin/env bash
# NRob robot stand-in: starts the stand-in robot (nrob.cs) on a pseudo-terminal made by socat and linked
# at $NROB_PORT (/dev/ttyUSB0 when not set), runs the given command with the pty helper (ptyioctl.c)
# preloaded so that Mono's SerialPort can open that port, then stops the robot.
#   stubs/nrob.sh mono src/bin/Debug/net48/nprobedit.exe
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${NROB_PORT:-/dev/ttyUSB0}
mkdir -p "$here/bin"
mcs -nologo -out:"$here/bin/nrob.exe" "$here/nrob.cs"
gcc -shared -fPIC -o "$here/bin/ptyioctl.so" "$here/ptyioctl.c" -ldl
socat pty,raw,echo=0,link="$port" EXEC:"mono $here/bin/nrob.exe" &
robot=$!
trap 'kill $robot' EXIT
while [ ! -e "$port" ]; do kill -0 $robot; sleep 0.1; done
LD_PRELOAD="$here/bin/ptyioctl.so" "$@"

#!/usr/bin/env bash
# Starts the power box stand-in on one end of a socat pseudo-terminal pair; the program opens the
# other end, which shows in its port list. Usage: stubs/powerbox.sh [program-side path] [options]
# Options: --outside °C, --humidity %, --pressure hPa, --box °C, --sensor 0|1.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
link=${1:-/dev/ttyUSB0}
shift || true
box=$(mktemp -u /tmp/powerbox.XXXXXX)
dotnet build -v q "$here/PowerBox/PowerBox.csproj" >/dev/null
# Run as root, the build's folders go back to the checkout's owner, whose own builds write there too.
chown -R --reference="$here" "$here"/PowerBox/{bin,obj} "$here"/RJCP.IO.Ports/{bin,obj}
socat "pty,raw,echo=0,mode=666,link=$link" "pty,raw,echo=0,link=$box" &
trap 'kill $! 2>/dev/null' EXIT
while [ ! -e "$box" ] || [ ! -e "$link" ]; do sleep 0.1; done
mono "$here/PowerBox/bin/Debug/net48/PowerBox.exe" "$box" "$@"

#!/usr/bin/env bash
# Builds and starts the program on this machine with the RUC given: the internet stand-in
# (stubs/internet.py) answers the program's internet probe through http_proxy. Needs a display.
# Usage: stubs/start.sh RUC
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build -v q "$root/src/BSUNAT_V1" >/dev/null
python3 "$root/stubs/internet.py" 8765 &
trap "kill $!" EXIT
sleep 1
cd "$root/src/BSUNAT_V1/bin/Debug/net48"
http_proxy=http://127.0.0.1:8765 mono BSUNAT_V1.exe "$@"

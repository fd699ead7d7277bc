#!/usr/bin/env bash
# Starts the instrument stand-in for MODEL (a device stand-in, not a rebuild): a socat pty pair whose program side is
# /tmp/ttyMODEL (the port name to type in the program), the stand-in program on the other side, and Modbus TCP on
# 127.0.0.1:502. Runs in the foreground; Ctrl-C or SIGTERM stops it all.
#   stubs/standin.sh MELRINEX|LANDAREN|DALROVEX|MICRAE100 [ID]
set -euo pipefail
cd "$(dirname "$0")/.."
model=${1:?usage: stubs/standin.sh MELRINEX|LANDAREN|DALROVEX|MICRAE100 [ID]}
id=${2:-1}
exe=stubs/bin/Debug/net48/InstrumentStandIn.exe
[ -f $exe ] || dotnet build stubs/InstrumentStandIn.csproj -nologo -v q
[ stubs/bin/ptyshim.so -nt stubs/ptyshim.c ] || gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
link=/tmp/tty$model
pids=()
stop() { trap - EXIT INT TERM; kill "${pids[@]}" 2>/dev/null || true; wait; rm -f "$link" "$link-standin"; }
trap stop EXIT
trap 'exit 0' INT TERM
env -u LD_PRELOAD socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$link-standin" &
pids+=($!)
for _ in $(seq 100); do [ -e "$link-standin" ] && break; sleep 0.05; done
LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" mono $exe "$model" "$link-standin" "$id" &
pids+=($!)
wait -n

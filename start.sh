#!/usr/bin/env bash
# Starts one configurator with the instrument stand-in for its model (stubs/standin.sh) and the pty shim preloaded;
# stops the stand-in when the program exits. Build first: dotnet build Configuradores.sln
#   ./start.sh MELRINEX|LANDAREN|DALROVEX|MICRAE100
set -euo pipefail
cd "$(dirname "$0")"
model=${1:-}
case "$model" in
  MELRINEX) dir=001_MELRINEX ;; LANDAREN) dir=002_LANDAREN ;; DALROVEX) dir=003_DALROVEX ;; MICRAE100) dir=004_MICRAE100 ;;
  *) echo "usage: ./start.sh MELRINEX|LANDAREN|DALROVEX|MICRAE100" >&2; exit 2 ;;
esac
exe=$dir/bin/Debug/net48/$model.exe
[ -f "$exe" ] || { echo "$exe is missing: run dotnet build Configuradores.sln" >&2; exit 1; }
stubs/standin.sh "$model" &
standin=$!
trap 'kill $standin 2>/dev/null; wait $standin 2>/dev/null' EXIT
for _ in $(seq 300); do
  [ -e "/tmp/tty$model" ] && (exec 3<>/dev/tcp/127.0.0.1/502) 2>/dev/null && break
  kill -0 $standin 2>/dev/null || { echo "the stand-in did not start" >&2; exit 1; }
  sleep 0.1
done
echo "Instrument stand-in $model: type the port name /tmp/tty$model (ISO 1745, Modbus RTU); Modbus TCP on 127.0.0.1:502"
LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" MONO_IOMAP=all mono "$exe"

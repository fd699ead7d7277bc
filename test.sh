#!/usr/bin/env bash
# Builds the solution (the four programs, the instrument stand-in and the tests) and runs every test under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Configuradores.sln -nologo -v q
[ stubs/bin/ptyshim.so -nt stubs/ptyshim.c ] || gcc -shared -fPIC -o stubs/bin/ptyshim.so stubs/ptyshim.c -ldl
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
mkdir -p TestResults
status=0
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
  env LD_PRELOAD="$PWD/stubs/bin/ptyshim.so" mono "$runner" tests/*/bin/Debug/net48/*.Tests.dll -parallel none -noshadow -xml TestResults/results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse('TestResults/results.xml').getroot().findall('assembly')
print(f"{sum(int(a.get('passed')) for a in r)} passed, {sum(int(a.get('failed')) + int(a.get('errors', 0)) for a in r)} failed, {sum(int(a.get('skipped')) for a in r)} skipped")
PY
exit $status

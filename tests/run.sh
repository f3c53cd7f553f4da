#!/bin/bash
# Builds the solution and runs the tests under Mono, in Xvfb when no display is set.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=fr_FR.UTF-8
export MONO_REGISTRY_PATH="${MONO_REGISTRY_PATH:-$PWD/tests/FenveTor.Tests/bin/registry}"
mkdir -p "$MONO_REGISTRY_PATH"
dotnet build FenveTor.slnx -c Release -nologo -v q
OUT=tests/FenveTor.Tests/bin/Release/net48
RUN=(mono "$OUT/xunit.console.exe" "$OUT/FenveTor.Tests.dll" -parallel none -noshadow -xml "$OUT/results.xml" "$@")
rc=0
if [ -z "${DISPLAY:-}" ]; then xvfb-run -a -s "-screen 0 1280x1024x24" "${RUN[@]}" || rc=$?; else "${RUN[@]}" || rc=$?; fi
# The closing line: N passed, N failed.
python3 - "$OUT/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print('%s passed, %s failed, %s skipped' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', 0)), a.get('skipped')))
PY
exit $rc

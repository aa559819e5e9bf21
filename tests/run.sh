#!/bin/bash
# Builds CaldaRix and its tests, starts the database, runs the tests under Xvfb with mono and
# prints "N passed, N failed". Exits non-zero when a test fails.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export LANG=fr_BE.UTF-8 MONO_IOMAP=all
dotnet build tests/CaldaRix.Tests/CaldaRix.Tests.csproj -c Debug -nologo -v q
bash scripts/start-db.sh
bash scripts/start-printer.sh
RUNNER="$(ls -d ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
mkdir -p tests/results
rm -f tests/results/results.xml
set +e
xvfb-run -a mono "$RUNNER" tests/CaldaRix.Tests/bin/Debug/net48/CaldaRix.Tests.dll -noshadow -noappdomain -xml tests/results/results.xml "$@"
set -e
python3 - <<'PY'
import os, sys, xml.etree.ElementTree as ET
if not os.path.exists("tests/results/results.xml"):
    print("0 passed, 1 failed"); sys.exit(1)
r = ET.parse("tests/results/results.xml").getroot()
p = sum(int(a.get("passed", 0)) for a in r.iter("assembly"))
f = sum(int(a.get("failed", 0)) + int(a.get("errors", 0)) for a in r.iter("assembly"))
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY

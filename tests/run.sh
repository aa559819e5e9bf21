#!/bin/bash
# Builds CaldaRix and its tests, starts the database, runs the tests under Xvfb with mono and
# prints "N passed, N failed". Exits non-zero when a test fails.
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
cd "$ROOT"
export LANG=fr_BE.UTF-8 MONO_IOMAP=all
dotnet build tests/CaldaRix.Tests/CaldaRix.Tests.csproj -c Debug -nologo -v q
dotnet build stubs/MailgunServer/MailgunServer.csproj -nologo -v q
bash scripts/start-db.sh
bash scripts/start-printer.sh
RUNNER="$(ls -d ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)"
mkdir -p tests/results
rm -rf tests/results/results.xml tests/results/mail
# The Mailgun stand-in on a free port, stopped at the end; the tests read its address and folder here.
MAILGUN_PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
export MAILGUN_URL="http://127.0.0.1:$MAILGUN_PORT/v3" MAILGUN_DIR="$ROOT/tests/results/mail"
mono stubs/MailgunServer/bin/Debug/net48/MailgunServer.exe $MAILGUN_PORT "$MAILGUN_DIR" > tests/results/mailgun.log 2>&1 &
MAILGUN_PID=$!
trap 'kill $MAILGUN_PID' EXIT
for i in $(seq 50); do grep -q "stand-in on" tests/results/mailgun.log && break; sleep 0.2; done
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

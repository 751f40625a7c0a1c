#!/bin/bash
# Builds everything (stand-ins, shared assembly, site, service, SQL Server stand-in, tests) and, with
# "test", runs all tests against a fresh start of the program; closes with "N passed, N failed".
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
for p in stubs/SqlServer/SqlServer.csproj stubs/ServiceHost/ServiceHost.csproj web/Web.csproj service/HBBackground.csproj tests/Tests.csproj; do
  [ -f "$p" ] || continue
  dotnet build "$p" -nologo -v:q -clp:ErrorsOnly
done
[ "$1" = "test" ] || exit 0
./start.sh --fresh
trap './start.sh --stop' EXIT
rm -f out/tests/results.xml
timeout 3000 mono out/tests/xunit.console.exe out/tests/HelpDesk.Tests.dll -noshadow -noappdomain -xml out/tests/results.xml || true
python3 - <<'PY'
import xml.etree.ElementTree as E, sys
r = E.parse("out/tests/results.xml").getroot()
p = sum(int(a.get("passed", 0)) for a in r.iter("assembly")); f = sum(int(a.get("failed", 0)) + int(a.get("errors", 0) or 0) for a in r.iter("assembly"))
s = sum(int(a.get("skipped", 0)) for a in r.iter("assembly"))
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
sys.exit(1 if f or not p else 0)
PY

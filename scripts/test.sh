#!/usr/bin/env bash
# Compila la solucion y pasa las pruebas (tests/EvvoNor.Tests) con mono y xunit.runner.console,
# contra MariaDB y el sustituto de SQL Server. Termina con "N passed, N failed".
set -e
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$RAIZ"
EVVONOR_BASE_NUEVA=1 source scripts/servicios.sh
dotnet build EvvoNor.sln -v q -nologo
CONSOLA=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
mono "$CONSOLA" tests/EvvoNor.Tests/bin/Debug/net48/EvvoNor.Tests.dll -xml /tmp/evvonor-pruebas.xml -parallel none
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse("/tmp/evvonor-pruebas.xml").getroot().find("assembly")
    p, f = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", "0"))
except Exception as e:
    print("no test results:", e); p, f = 0, 1
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY

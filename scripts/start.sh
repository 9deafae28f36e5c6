#!/usr/bin/env bash
# Arranca el programa con todo lo que necesita: MariaDB, el sustituto de SQL Server y, sin
# pantalla, Xvfb (:99); luego EvvoNor.exe con mono.
set -e
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
cd "$RAIZ"
source scripts/servicios.sh
dotnet build EvvoNor/EvvoNor.csproj -v q -nologo
cd EvvoNor/bin/Debug/net48
exec mono EvvoNor.exe

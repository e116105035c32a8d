#!/usr/bin/env bash
# Compila el programa y sus pruebas y las corre con Mono en una pantalla X virtual.
# Antes: la preparacion de una sola vez del README (db/setup.sh) con PostgreSQL en marcha.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/prendario_ventas.Tests -nologo -v quiet
consola="$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe)"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$consola" tests/prendario_ventas.Tests/bin/Debug/net48/prendario_ventas.Tests.dll -noshadow -parallel none "$@"

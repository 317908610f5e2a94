#!/usr/bin/env bash
# Builds and starts the collector service stand-in (stubs/ServidorRecolector), runs the example
# against it, then stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build -nologo -v q stubs/ServidorRecolector/ServidorRecolector.csproj
dotnet build -nologo -v q example/Ejemplo.csproj
mono stubs/ServidorRecolector/bin/Debug/net48/ServidorRecolector.exe &
servidor=$!
trap 'kill $servidor 2>/dev/null || true' EXIT
for _ in $(seq 60); do
  (echo > /dev/tcp/127.0.0.1/18733) 2>/dev/null && break
  sleep 0.5
done
mono example/bin/Debug/net48/Ejemplo.exe

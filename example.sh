#!/usr/bin/env bash
# Builds the native part of the engine stand-in and the example, then runs the example under Mono.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/native/libole32.so stubs/native/ole32.c
dotnet build example/Example.csproj -c Release -v q -clp:NoSummary
LD_LIBRARY_PATH="$PWD/stubs/native" MONO_REGISTRY_PATH="$PWD/.registry" MONO_IOMAP=all xvfb-run -a mono example/bin/Release/net48/Example.exe

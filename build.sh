#!/usr/bin/env bash
# Builds everything on a clean checkout (the Windows API stand-ins, the library, its example,
# the program) and runs the tests under Mono.
set -eu
cd "$(dirname "$0")"
make -s -C stubs/native
dotnet build HTML-publication.slnx
LD_LIBRARY_PATH="$PWD/stubs/native${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" dotnet test HTML-publication.slnx --no-build

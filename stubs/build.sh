#!/usr/bin/env bash
# Builds every native stand-in (each stubs/<name>/build.sh) into stubs/bin.
set -e
cd "$(dirname "$0")"
mkdir -p bin
for b in */build.sh; do bash "$b"; done

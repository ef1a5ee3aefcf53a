#!/usr/bin/env bash
# Builds the ECanVci.dll stand-in into stubs/bin under the first name Mono probes for it.
cd "$(dirname "$0")" && gcc -shared -fPIC -O2 -Wall -o ../bin/libECanVci.dll.so ecanvci.c -lpthread

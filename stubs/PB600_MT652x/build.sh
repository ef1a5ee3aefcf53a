#!/usr/bin/env bash
# Builds the PB600_MT652xDLL.dll stand-in into stubs/bin under the first name Mono probes for it.
cd "$(dirname "$0")" && gcc -shared -fPIC -O2 -Wall -o ../bin/libPB600_MT652xDLL.dll.so pb600.c -lm

#!/usr/bin/env bash
# Builds the iPlotLibrary.ocx stand-in into stubs/bin under the first name Mono probes for it.
cd "$(dirname "$0")" && gcc -shared -fPIC -O2 -Wall -o ../bin/libiPlotLibrary.ocx.so iplot.c

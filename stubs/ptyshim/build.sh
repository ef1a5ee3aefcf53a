#!/usr/bin/env bash
# Builds the modem-ioctl preload for serial ports on a pty into stubs/bin.
cd "$(dirname "$0")" && gcc -shared -fPIC -O2 -o ../bin/libptyshim.so ptyshim.c -ldl

#!/usr/bin/env bash
# Builds the stand-in for kernel32's INI-file functions into stubs/bin as libkernel32.so.
cd "$(dirname "$0")" && gcc -shared -fPIC -O2 -Wall -o ../bin/libkernel32.so kernel32.c

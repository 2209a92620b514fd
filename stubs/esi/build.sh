#!/bin/sh
# STAND-IN support for the ESI device stand-in; NOT part of the program.
# Builds ptyfix.so (the LD_PRELOAD shim that lets Mono's SerialPort open a pty) beside this file.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -O2 -Wall -o ptyfix.so ptyfix.c -ldl
echo "built $(pwd)/ptyfix.so"

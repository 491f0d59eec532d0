#!/bin/sh
# Builds libGdi32.so and libuser32.so (Mono's names for Gdi32.dll and user32.dll) into $1 (default: here).
set -e
out="${1:-.}"
src="$(dirname "$0")/winapi.c"
mkdir -p "$out"
for lib in libGdi32.so libuser32.so; do
    gcc -shared -fPIC -O2 -o "$out/$lib" "$src" -l:libgdiplus.so.0
done

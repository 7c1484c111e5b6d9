#!/bin/sh
# Stand-in wrapper: runs a command (e.g. "mono railway.exe") with the ioctl shim preloaded, so
# Mono's SerialPort opens the command station stand-in's pseudo-terminal.
# The shim is built with gcc on first use into ${RAILWAY_SHIM_DIR:-/tmp/railway-shim}.
# Usage: stubs/CommandStation/with_shim.sh mono railway/bin/Debug/net48/railway.exe
set -e
dir="${RAILWAY_SHIM_DIR:-/tmp/railway-shim}"
src="$(dirname "$0")/ioctl_shim.c"
mkdir -p "$dir"
if [ ! -f "$dir/ioctl_shim.so" ] || [ "$src" -nt "$dir/ioctl_shim.so" ]; then
    gcc -shared -fPIC -O2 -o "$dir/ioctl_shim.so" "$src" -ldl
fi
LD_PRELOAD="$dir/ioctl_shim.so${LD_PRELOAD:+:$LD_PRELOAD}" exec "$@"

#!/usr/bin/env bash
# Starts the collector stand-in on a serial line (see CollectorStandIn.cs): builds it and the ptyfix.so
# preload library when missing, then socat gives it a pty linked as /dev/ttyUSB<n> (which
# SerialPort.GetPortNames lists; making the link needs root). Stop it with Ctrl-C.
# Usage: run-serial.sh [/dev/ttyUSB0] [stand-in options, e.g. --collectors U001,U002 --missing U001:P001:2]
# The program must then run with the library preloaded:
#   LD_PRELOAD=<this folder>/bin/ptyfix.so MONO_IOMAP=all mono IPISystem/bin/Debug/net48/IPISystem.exe
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
link=/dev/ttyUSB0
if [[ $# -gt 0 && $1 == /dev/* ]]; then
  link=$1
  shift
fi
exe=$here/bin/Debug/net48/CollectorStandIn.exe
[[ -f $exe ]] || dotnet build "$here/CollectorStandIn.csproj" >&2
mkdir -p "$here/bin"
if [[ ! -f $here/bin/ptyfix.so || $here/ptyfix.c -nt $here/bin/ptyfix.so ]]; then
  gcc -shared -fPIC -O2 -o "$here/bin/ptyfix.so" "$here/ptyfix.c" -ldl
fi
# socat splits its address at commas and colons unless they stand in double quotes.
cmd="mono \"$exe\" serial"
for arg in "$@"; do
  cmd+=" \"$arg\""
done
echo "collector stand-in on $link; start the program with LD_PRELOAD=$here/bin/ptyfix.so" >&2
exec socat "pty,link=$link,rawer,mode=666" "EXEC:$cmd"

#!/usr/bin/env bash
# Starts the Cat.1 device stand-in: a socat pseudo-terminal pair, the device on one end, and prints the other end's
# name, the serial port Cat1Config lists (Mono's SerialPort.GetPortNames lists /dev/ttyS*, /dev/ttyUSB*, /dev/ttyACM*).
# Usage: bash stubs/Cat1Device/start.sh [port]   (default /dev/ttyUSB7; runs until Ctrl-C, which stops both)
cd "$(dirname "$0")"
port=${1:-/dev/ttyUSB7}
dev=/tmp/ttyCat1Dev.$$
exe=bin/Release/net48/Cat1Device.exe
[ -f $exe ] || dotnet build Cat1Device.csproj -c Release -nologo -v q >&2 || exit 1
socat pty,raw,echo=0,link=$dev pty,raw,echo=0,link=$port & soc=$!
trap 'kill $soc $devp 2>/dev/null' EXIT
for i in $(seq 50); do [ -e $dev ] && [ -e $port ] && break; sleep 0.1; done
mono $exe $dev & devp=$!
echo "$port"
wait $devp

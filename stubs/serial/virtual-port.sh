#!/bin/bash
# Stand-in for a serial device: a pty pair made by socat. The program opens $PORT (a name that
# Mono's SerialPort.GetPortNames lists); a person or a test writes frames to $DEVICE and reads
# there what the program sends. Builds ioctl_shim.so beside this script, which the program
# needs in LD_PRELOAD to open a pty (see ioctl_shim.c). Starts socat in the background and
# returns once both ends are there. Needs root (for the link under /dev), gcc and socat.
PORT=${PORT:-/dev/ttyUSB90}
DEVICE=${DEVICE:-/tmp/lepus-device}
HERE=$(cd "$(dirname "$0")" && pwd)

gcc -shared -fPIC -o "$HERE/ioctl_shim.so" "$HERE/ioctl_shim.c" -ldl || exit 1
pkill -f "link=$PORT" 2>/dev/null
rm -f "$PORT" "$DEVICE"
nohup socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$DEVICE" >/dev/null 2>&1 &
for i in $(seq 50); do
    [ -e "$PORT" ] && [ -e "$DEVICE" ] && break
    sleep 0.1
done
[ -e "$PORT" ] && [ -e "$DEVICE" ] || { echo "socat did not make $PORT and $DEVICE" >&2; exit 1; }
echo "virtual serial port: program end $PORT, device end $DEVICE"
echo "start the program with LD_PRELOAD=$HERE/ioctl_shim.so"

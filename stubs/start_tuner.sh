#!/usr/bin/env bash
# Starts the stand-in for the tuner device: a socat pty pair whose program end is linked as /dev/ttyUSB<N> (so
# SerialPort.GetPortNames() lists it) and stubs/tuner.py on the other end. Both run in the background; the port name
# is the only line printed on stdout. Builds stubs/serial_shim.so first if it is missing or out of date.
#
#   bash stubs/start_tuner.sh [N]          start (N defaults to 0; an earlier stand-in of the same N is stopped)
#   bash stubs/start_tuner.sh N stop       stop the stand-in of /dev/ttyUSB<N>
#
# Files in /tmp (or $TMPDIR): hfauto_tuner_ttyUSB<N>.pids (socat and tuner ids), .log (tuner), .socat.log,
# .pty (the tuner's end), .ctl (control file: `echo "power=50 freq=7100" > /tmp/hfauto_tuner_ttyUSB0.ctl` keys the
# tuner with 50 W on 7100 kHz, `echo power=0 > ...` unkeys it, `echo silent=1 > ...` makes it stop sending).
# TUNER_ARGS adds tuner.py options, e.g.
# TUNER_ARGS="--power 50 --freq 14200 --log /tmp/tuner_frames.log".
#
# Run the program with the shim (Mono's SerialPort cannot open a pty without it), from the repository root:
#   LD_PRELOAD=$PWD/stubs/serial_shim.so MONO_IOMAP=all mono bin/Debug/net48/HFAUTO.exe
# and choose /dev/ttyUSB<N> as the serial port.
set -euo pipefail

N="${1:-0}"
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DEV="/dev/ttyUSB$N"
RUN="${TMPDIR:-/tmp}/hfauto_tuner_ttyUSB$N"

if [ -f "$RUN.pids" ]; then
    for pid in $(cat "$RUN.pids"); do kill "$pid" 2>/dev/null || true; done
    rm -f "$RUN.pids"
    sleep 0.2
fi
if [ "${2:-}" = "stop" ]; then
    [ -L "$DEV" ] && rm -f "$DEV"
    exit 0
fi

# (Re)built when missing or older than its source; renamed into place, so programs using the old one keep it.
if [ ! "$HERE/serial_shim.so" -nt "$HERE/serial_shim.c" ]; then
    gcc -shared -fPIC -O2 -o "$HERE/serial_shim.so.$$" "$HERE/serial_shim.c" -ldl >&2
    mv -f "$HERE/serial_shim.so.$$" "$HERE/serial_shim.so"
fi
if [ -e "$DEV" ] && [ ! -L "$DEV" ]; then
    echo "$DEV exists and is not a stand-in link; choose another N" >&2
    exit 1
fi
rm -f "$DEV" "$RUN.pty"

socat pty,raw,echo=0,link="$DEV" pty,raw,echo=0,link="$RUN.pty" </dev/null >"$RUN.socat.log" 2>&1 &
SOCAT_PID=$!
for _ in $(seq 50); do
    [ -e "$DEV" ] && [ -e "$RUN.pty" ] && break
    sleep 0.1
done
if [ ! -e "$RUN.pty" ]; then
    echo "socat did not create the pty pair (see $RUN.socat.log)" >&2
    kill "$SOCAT_PID" 2>/dev/null || true
    exit 1
fi
# shellcheck disable=SC2086
python3 "$HERE/tuner.py" --port "$RUN.pty" --control "$RUN.ctl" ${TUNER_ARGS:-} </dev/null >"$RUN.log" 2>&1 &
TUNER_PID=$!
echo "$SOCAT_PID $TUNER_PID" >"$RUN.pids"
echo "$DEV"

#!/usr/bin/env bash
# Builds HFAUTO, starts the tuner stand-in on a pseudo-terminal and starts the program on the display (Xvfb :99 when
# there is none). Pick the printed serial port in the window's Serial Port box, then press Disconnected to connect.
# [Options] Browser, Editor and SpreadSheet of the settings file are pointed at stubs/open.exe. The driver's trace
# lines (REC DATA / BUF / MSG, the Recv one-shots, the commands sent) go to the console.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build HFAUTO.csproj -v q -nologo
PORT=$(bash stubs/start_tuner.sh 0)
# The browser, editor and spreadsheet of [Options] are host programs: point them at the stand-in that writes down
# what it was asked to open (/tmp/hfauto_open.log).
CFG="${XDG_CONFIG_HOME:-$HOME/.config}/HFAUTO"
mkdir -p "$CFG"
[ -f "$CFG/HFAUTO.ini" ] || cp bin/Debug/net48/HFAUTO.ini "$CFG/HFAUTO.ini"
sed -i -E "s#^(Browser|Editor|SpreadSheet) *=.*#\1 = $PWD/stubs/open.exe#" "$CFG/HFAUTO.ini"
echo "Serial port of the tuner stand-in: $PORT"
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1400x1000x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
LD_PRELOAD="$PWD/stubs/serial_shim.so" MONO_IOMAP=all MONO_TRACE_LISTENER=Console.Error mono bin/Debug/net48/HFAUTO.exe "$@"

#!/usr/bin/env bash
# Installs what is missing, builds, starts Xvfb and the stand-ins the tests need (the tuner on /dev/ttyUSB7), runs the
# tests under Mono with a settings folder of their own, and prints "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-devel xvfb socat gcc python3-pyftpdlib; do dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"; done
if [ -n "$need" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null || exit 1
fi
dotnet build tests/HFAUTO.Tests/HFAUTO.Tests.csproj -v q -nologo || exit 1
RUNNER=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)

export HFAUTO_REPO=$PWD
export HFAUTO_TEST_PORT=$(bash stubs/start_tuner.sh 7)
Xvfb :97 -screen 0 1400x1000x24 >/dev/null 2>&1 &
XVFB=$!
export DISPLAY=:97
export HOME=$(mktemp -d) XDG_CONFIG_HOME=
export MONO_IOMAP=all
sleep 1
LD_PRELOAD="$PWD/stubs/serial_shim.so" mono "$RUNNER" tests/HFAUTO.Tests/bin/Debug/net48/HFAUTO.Tests.dll -parallel none -noshadow "$@" 2>&1 | tee "$HOME/test.log"
kill $XVFB 2>/dev/null
bash stubs/start_tuner.sh 7 stop >/dev/null 2>&1
summary=$(grep -E "Total: [0-9]+" "$HOME/test.log" | tail -1)
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ]

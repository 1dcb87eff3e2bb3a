#!/bin/bash
# Starts CsPlatform with its stand-ins: builds if needed, starts the site and game server stand-ins
# (stubs/hosts.py), lays out a game folder (stubs/run/game) with hl.exe run once, runs the program
# under Mono through the proxy, and stops the stand-ins when the program ends.
set -euo pipefail
STUBS="$(cd "$(dirname "$0")" && pwd)"
ROOT="$(dirname "$STUBS")"
BIN="$ROOT/004_CsPlatform/bin/Debug/net48"
RUN="$STUBS/run"
PORT="${SITE_PORT:-18080}"

if [ ! -f "$BIN/CsPlatform.exe" ] || [ ! -f "$STUBS/hl/bin/Debug/net48/hl.exe" ]; then
    dotnet build "$ROOT/CsPlatform.slnx" -v q
fi

mkdir -p "$RUN/game/cstrike_schinese"
cp "$STUBS/hl/bin/Debug/net48/hl.exe" "$RUN/game/hl.exe"
touch "$RUN/game/cstrike_schinese/config.cfg"
mono "$RUN/game/hl.exe" -firstrun

python3 "$STUBS/hosts.py" "$PORT" &
HOSTS=$!
trap 'kill $HOSTS 2>/dev/null' EXIT
sleep 1

export MONO_IOMAP=all
export http_proxy="http://127.0.0.1:$PORT"
cd "$BIN"
mono CsPlatform.exe "$@"
# Started without the launch signature, CsPlatform hands over to MelraRia.exe, which starts it again.
sleep 2
while pgrep -f "CsPlatform.exe" > /dev/null; do
    sleep 1
done

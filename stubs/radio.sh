#!/usr/bin/env bash
# Stand-in for the radio and its cable; not part of the program. Builds the stand-in radio
# (RadioStandIn) and the pseudo-terminal ioctl library (ptyioctl.c), starts socat (the cable: a
# pseudo-terminal pair) and the stand-in radio with a copy of the factory template of MODEL, and
# prints the COM port path for the registry value COMPort.
#   bash stubs/radio.sh [450|550]                runs until Ctrl+C
#   bash stubs/radio.sh [450|550] -- COMMAND...  runs COMMAND with LD_PRELOAD, YCE01_RADIO_PORT and
#                                                YCE01_RADIO_IMAGE set, then stops the stand-in
# The folder is /tmp/yce01-radio, or YCE01_RADIO_DIR.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
model=${1:-550}
[ $# -gt 0 ] && shift
dir=${YCE01_RADIO_DIR:-/tmp/yce01-radio}
mkdir -p "$dir"
rm -f "$dir/com" "$dir/radio" "$dir/radio.log"

gcc -shared -fPIC -O2 -o "$dir/libptyioctl.so" "$here/ptyioctl.c" -ldl
dotnet build "$here/RadioStandIn/RadioStandIn.csproj" -nologo -v q -o "$dir/bin" >/dev/null
cp "$here/../src/Templates/YCE01_US_$model.ini" "$dir/radio.img"

socat pty,raw,echo=0,link="$dir/com" pty,raw,echo=0,link="$dir/radio" &
socat_pid=$!
radio_pid=
trap 'kill $radio_pid $socat_pid 2>/dev/null || true' EXIT
for i in $(seq 50); do [ -e "$dir/radio" ] && [ -e "$dir/com" ] && break; sleep 0.1; done

export LD_PRELOAD="$dir/libptyioctl.so"
mono "$dir/bin/RadioStandIn.exe" "$dir/radio" "$dir/radio.img" > >(tee "$dir/radio.log") &
radio_pid=$!
for i in $(seq 100); do grep -q ready "$dir/radio.log" 2>/dev/null && break; sleep 0.1; done
echo "COM port: $dir/com"

export YCE01_RADIO_PORT="$dir/com" YCE01_RADIO_IMAGE="$dir/radio.img"
if [ "${1:-}" = "--" ]; then
    shift
    "$@"
else
    wait "$radio_pid"
fi

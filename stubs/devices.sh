#!/bin/sh
# Stands in for the retail screen's serial devices: the barcode scanner, the scale and the caller-ID
# unit. Each is a socat pseudo-terminal pair: the program opens one end (the path the settings
# SerialPort, SerialPortScale and SerialPortCallerID name), and the commands below write what the
# device would send into the other end.
#
#   stubs/devices.sh start             create the pairs (idempotent) and build the modem-line shim
#   stubs/devices.sh stop              end the socat processes this script started
#   stubs/devices.sh barcode CODE      the scanner sends CODE (as the scanner sends it, no line end)
#   stubs/devices.sh weight KG         the scale sends the weight, e.g. 1.250
#   stubs/devices.sh call NUMBER       the caller-ID unit sends a call: six lines, the sixth "NMBR=" NUMBER
#
# Pairs (folder: $ZALLELIO_DEV_DIR, default /tmp/zallelio):
#   ttyScanner  <-> ttyScannerDevice
#   ttyScale    <-> ttyScaleDevice
#   ttyCallerID <-> ttyCallerIDDevice
# Mono 6.8 cannot open a pseudo-terminal as a SerialPort on its own (see ptymodem.c): run the program
# with LD_PRELOAD=$ZALLELIO_DEV_DIR/libptymodem.so, which "start" builds and prints.
set -e

DIR="${ZALLELIO_DEV_DIR:-/tmp/zallelio}"
HERE="$(cd "$(dirname "$0")" && pwd)"
DEVICES="Scanner Scale CallerID"

running() {
    pid=$(cat "$DIR/socat-$1.pid" 2>/dev/null) || return 1
    tr '\0' ' ' < "/proc/$pid/cmdline" 2>/dev/null | grep -q "link=$DIR/tty$1 "
}

send() {
    if ! running "$1" || [ ! -e "$DIR/tty$1Device" ]; then
        echo "devices.sh: the $1 pair is not running; run: $0 start" >&2
        exit 1
    fi
    d=$1
    shift
    printf "$@" > "$DIR/tty${d}Device"
}

case "$1" in
start)
    mkdir -p "$DIR"
    if [ ! -f "$DIR/libptymodem.so" ] || [ "$HERE/ptymodem.c" -nt "$DIR/libptymodem.so" ]; then
        gcc -shared -fPIC -O2 -o "$DIR/libptymodem.so" "$HERE/ptymodem.c" -ldl
    fi
    for d in $DEVICES; do
        running "$d" && continue
        rm -f "$DIR/tty$d" "$DIR/tty${d}Device"
        setsid socat pty,raw,echo=0,link="$DIR/tty$d" pty,raw,echo=0,link="$DIR/tty${d}Device" \
            < /dev/null > /dev/null 2> "$DIR/socat-$d.log" &
        echo $! > "$DIR/socat-$d.pid"
    done
    for d in $DEVICES; do
        i=0
        until [ -e "$DIR/tty$d" ] && [ -e "$DIR/tty${d}Device" ]; do
            i=$((i + 1))
            [ $i -gt 50 ] && { echo "devices.sh: socat for $d did not start" >&2; cat "$DIR/socat-$d.log" >&2; exit 1; }
            sleep 0.1
        done
        echo "$d: program end $DIR/tty$d, device end $DIR/tty${d}Device"
    done
    echo "run the program with LD_PRELOAD=$DIR/libptymodem.so"
    ;;
stop)
    for d in $DEVICES; do
        if running "$d"; then
            kill "$(cat "$DIR/socat-$d.pid")"
        fi
        rm -f "$DIR/socat-$d.pid"
    done
    ;;
barcode)
    [ -n "$2" ] || { echo "usage: $0 barcode CODE" >&2; exit 2; }
    send Scanner '%s' "$2"
    ;;
weight)
    [ -n "$2" ] || { echo "usage: $0 weight KG" >&2; exit 2; }
    send Scale '%s' "$2"
    ;;
call)
    [ -n "$2" ] || { echo "usage: $0 call NUMBER" >&2; exit 2; }
    # as a caller-ID unit reports a ring: a blank line, RING, a blank line, then the date, the time
    # and the number, each after its five-character tag
    send CallerID '\r\nRING\r\n\r\nDATE=%s\r\nTIME=%s\r\nNMBR=%s\r\n' "$(date +%m%d)" "$(date +%H%M)" "$2"
    ;;
*)
    sed -n '2,20p' "$0" | sed 's/^# \{0,1\}//'
    exit 2
    ;;
esac

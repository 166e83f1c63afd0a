#!/bin/bash
# Stands in for the fiscal signing device (ΕΑΦΔΣΣ) that signs the retail screen's receipts.
# It watches the device folder (the setting Output, which must end with a "/"): for each receipt
# file the program puts there, it writes Answer<receipt number>.txt beside it, which pd_FiscalReceipt
# and pd_FiscalReceiptA4 read 4.1 s later (lines 2-6 signature lines, line 8 the QR text).
#
# Usage: stubs/fiscal.sh FOLDER [COUNTER_FILE]     (runs until killed; start it in the background)
#   A receipt file is any file in FOLDER whose name does not start with "Answer" or "."; its receipt
#   number is the last run of digits in its name (e.g. Receipt125.txt -> Answer125.txt).
#   COUNTER_FILE keeps the device's running signature counter (default
#   ${ZALLELIO_DEV_DIR:-/tmp/zallelio}/fiscal.counter; not in FOLDER, which the program empties).
#
# Answer file lines, all computed from the receipt file's bytes and the device's state:
#   0 OK                              1 receipt number
#   2 SHA-1 of the receipt content    3 device signature: SHA-1 of serial, counter, time and line 2
#   4 date and time of signing        5 running signature counter     6 device serial number
#   7 (empty)                         8 QR text carrying lines 1-6
set -e

FOLDER="$1"
[ -n "$FOLDER" ] || { sed -n '2,17p' "$0" | sed 's/^# \{0,1\}//'; exit 2; }
COUNTER_FILE="${2:-${ZALLELIO_DEV_DIR:-/tmp/zallelio}/fiscal.counter}"
SERIAL="${FISCAL_SERIAL:-ZAL00000001}"

mkdir -p "$FOLDER" "$(dirname "$COUNTER_FILE")"
[ -f "$COUNTER_FILE" ] || echo 0 > "$COUNTER_FILE"
declare -A done_files
echo "fiscal device $SERIAL watching $FOLDER"

while true; do
    for f in "$FOLDER"/*; do
        [ -f "$f" ] || continue
        name=$(basename "$f")
        case "$name" in Answer*) continue ;; esac
        # the program empties the folder once it has printed, so a file may be gone by now
        id="$name $(stat -c '%Y %s' "$f" 2>/dev/null)" || continue
        [ -z "${done_files[$id]}" ] || continue
        # wait until the program has finished writing the file
        [ $(( $(date +%s) - $(stat -c %Y "$f" 2>/dev/null || date +%s) )) -ge 1 ] || continue
        done_files[$id]=1
        number=$(echo "$name" | grep -o '[0-9]\+' | tail -n 1)
        if [ -z "$number" ]; then
            echo "fiscal: $name carries no receipt number, not signed" >&2
            continue
        fi

        counter=$(( $(cat "$COUNTER_FILE") + 1 ))
        echo "$counter" > "$COUNTER_FILE"
        signed=$(date +%Y%m%d%H%M%S)
        content_sha=$(sha1sum < "$f" | cut -d' ' -f1 | tr a-f A-F)
        device_sig=$(printf '%s;%s;%s;%s' "$SERIAL" "$counter" "$signed" "$content_sha" | sha1sum | cut -d' ' -f1 | tr a-f A-F)
        qr="http://127.0.0.1/fiscal?sn=$SERIAL&no=$number&sig=$content_sha&dsig=$device_sig&ts=$signed&cnt=$counter"
        printf '%s\r\n' OK "$number" "$content_sha" "$device_sig" "$signed" \
            "$(printf '%08d' "$counter")" "$SERIAL" "" "$qr" > "$FOLDER/.Answer$number.tmp"
        mv "$FOLDER/.Answer$number.tmp" "$FOLDER/Answer$number.txt"
        echo "fiscal: $name -> Answer$number.txt (counter $counter, sig $content_sha)"
    done
    sleep 0.5
done

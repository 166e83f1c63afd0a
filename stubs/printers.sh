#!/bin/sh
# Stands in for the shop's printers: the receipt printer, the kitchen/cashier ticket printers
# (settings Printer1..Printer5), the A4 invoice printer (setting ektypotis_tim) and the "FinePrint"
# printer that the invoicing screen's DGVPrinter prints to. It starts CUPS (cupsd) with a cups-pdf
# queue for each name, so every page the program prints lands as a PDF.
#
# Usage (as root): stubs/printers.sh [EXTRA_QUEUE_NAME...]
#   ZALLELIO_PDF_DIR=/some/folder  PDFs go there (default: ${HOME}/PDF of the printing user, /root/PDF for root)
# Idempotent: an existing cupsd and existing queues are kept; the queues are (re)set to cups-pdf.
# Each job gets its own file, <title>-job_<id>.pdf (cups-pdf "Label 2"), so no print overwrites another.
set -e

QUEUES="Receipt FinePrint Invoice Printer1 Printer2 Printer3 Printer4 Printer5 $*"
DEFAULT_QUEUE=Receipt
PPD=/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
CONF=/etc/cups/cups-pdf.conf

if [ -n "$ZALLELIO_PDF_DIR" ]; then
    mkdir -p "$ZALLELIO_PDF_DIR"
    chmod 1777 "$ZALLELIO_PDF_DIR"
    OUT="$ZALLELIO_PDF_DIR"
else
    OUT='${HOME}/PDF'
fi
sed -i -e "s|^Out .*|Out $OUT|" -e "s|^#\{0,1\}Label .*|Label 2|" "$CONF"
grep -q "^Out " "$CONF" || echo "Out $OUT" >> "$CONF"

if ! lpstat -r 2>/dev/null | grep -q "is running"; then
    mkdir -p /run/cups
    cupsd
    i=0
    until lpstat -r 2>/dev/null | grep -q "is running"; do
        i=$((i + 1))
        [ $i -gt 50 ] && { echo "printers.sh: cupsd did not start" >&2; exit 1; }
        sleep 0.2
    done
fi

for q in $QUEUES; do
    # lpadmin warns on every call that printer drivers are deprecated; show only real failures
    out=$(lpadmin -p "$q" -E -v cups-pdf:/ -P "$PPD" 2>&1) || { echo "$out" >&2; exit 1; }
done
lpadmin -d "$DEFAULT_QUEUE"

lpstat -p -d
if [ -n "$ZALLELIO_PDF_DIR" ]; then
    echo "PDFs land in $ZALLELIO_PDF_DIR"
else
    echo "PDFs land in \${HOME}/PDF of the printing user ($(getent passwd "$(id -un)" | cut -d: -f6)/PDF for $(id -un))"
fi

#!/bin/bash
# Starts every stand-in that the program and its tests use, in the background, on this machine:
# the SQL Server stand-in (127.0.0.1:1433, data in ${ZALLELIO_DB:-/tmp/zallelio/Nemesis_system.db}, made
# anew from src/Database/Nemesis_system.sql when missing), the myDATA stand-in (127.0.0.1:8085), the
# printers (CUPS + cups-pdf, PDFs in /root/PDF), the serial devices (socat pairs in /tmp/zallelio) and
# the fiscal signing device (watching /tmp/zallelio/fiscal/). Logs go to /tmp/zallelio/*.log.
# Usage (as root, from anywhere): bash stubs/start.sh
set -e
HERE="$(cd "$(dirname "$0")" && pwd)"
ROOT="$(dirname "$HERE")"
DIR=/tmp/zallelio
mkdir -p "$DIR/fiscal"

wait_port() {
    for i in $(seq 1 100); do
        (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0
        sleep 0.2
    done
    echo "nothing listens on 127.0.0.1:$1" >&2
    return 1
}

dotnet build -v q "$HERE/SqlServer/SqlServer.csproj" >/dev/null
dotnet build -v q "$HERE/myDATA/myDATA.csproj" >/dev/null
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    nohup mono "$HERE/SqlServer/bin/Debug/net48/SqlServer.exe" 1433 "${ZALLELIO_DB:-$DIR/Nemesis_system.db}" \
        "$ROOT/src/Database/Nemesis_system.sql" > "$DIR/sqlserver.log" 2>&1 &
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/8085) 2>/dev/null; then
    nohup mono "$HERE/myDATA/bin/Debug/net48/myDATA.exe" 8085 "$DIR/mydata.state" > "$DIR/mydata.log" 2>&1 &
fi
sh "$HERE/printers.sh"
sh "$HERE/devices.sh" start
if ! pgrep -f "fiscal.sh $DIR/fiscal/" >/dev/null; then
    nohup bash "$HERE/fiscal.sh" "$DIR/fiscal/" > "$DIR/fiscal.log" 2>&1 &
fi
wait_port 1433
wait_port 8085

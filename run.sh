#!/usr/bin/env bash
# Starts the stand-ins of stubs/ when they are not running, then IxsaLia.exe with the given job and arguments.
set -e
cd "$(dirname "$0")"
root=$PWD
[ -f src/bin/Debug/net48/IxsaLia.exe ] || dotnet build IxsaLia.sln
mkdir -p data/sql data/service
start() { # port log command...
  local port=$1 log=$2; shift 2
  if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    nohup "$@" > "$log" 2>&1 &
    for i in $(seq 100); do grep -q listening "$log" && return; sleep 0.3; done
    echo "could not start: $*" >&2; exit 1
  fi
}
start 1433 data/sql.log dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll "$root/data/sql" 1433
start 8733 data/service.log mono stubs/Gallator/bin/Debug/net48/Gallator.exe "$root/data/service" 8733
cd src/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then exec mono IxsaLia.exe "$@"; else exec xvfb-run -a mono IxsaLia.exe "$@"; fi

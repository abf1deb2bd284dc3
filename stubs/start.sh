#!/usr/bin/env bash
# Starts the stand-ins in the background and waits until they answer:
#   the SQL Server stand-in on 127.0.0.1:14330,
#   the web stand-in (the programs' HTTP proxy) on 127.0.0.1:8090.
# Their data (remote catalogs, files) live in the folder given as $1 (default stubs/data).
# A stand-in started earlier from this checkout is stopped first. Needs a build
# (dotnet build NorteRel.slnx).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
data="$(mkdir -p "${1:-$here/data}" && cd "${1:-$here/data}" && pwd)"
run="$here/data/.run"
mkdir -p "$run"

start() { # name port command...
    local name=$1 port=$2
    shift 2
    if [ -f "$run/$name.pid" ]; then kill "$(cat "$run/$name.pid")" 2>/dev/null || true; sleep 0.5; fi
    nohup "$@" > "$run/$name.log" 2>&1 &
    echo $! > "$run/$name.pid"
    for _ in $(seq 1 100); do
        if (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; then echo "$name: 127.0.0.1:$port"; return 0; fi
        sleep 0.2
    done
    echo "$name did not start; see $run/$name.log" >&2
    cat "$run/$name.log" >&2
    return 1
}

start sqlserver 14330 dotnet "$here/SqlServer/bin/Debug/net10.0/SqlServer.dll" serve 14330 "$data"
start webserver 8090 dotnet "$here/WebServer/bin/Debug/net10.0/WebServer.dll" 8090 "$data"

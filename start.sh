#!/usr/bin/env bash
# Starts the site on 127.0.0.1: the SQL Server stand-in (stubs/sqlserver) with the schema,
# fastcgi-mono-server4 serving Web/, and nginx in front of it; builds first if needed.
#   ./start.sh            start, print the address, stay in the foreground (Ctrl-C stops all)
#   ./start.sh --detach   start, print the address, return (servers keep running)
#   ./start.sh stop       stop what a detached start left running
# Settings (environment): SITE_PORT (8080), FCGI_PORT (9000),
# DB_FILE (a SQLite file to keep the data in; default: in memory, fresh each start), RUN_DIR.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
SITE_PORT="${SITE_PORT:-8080}"
FCGI_PORT="${FCGI_PORT:-9000}"
DB_PORT=14330  # as in Web/web.config's SqlServerConntionString
RUN_DIR="${RUN_DIR:-${TMPDIR:-/tmp}/site-$SITE_PORT}"
STANDIN="$ROOT/stubs/sqlserver/bin/SqlServerStandIn.exe"

stop() {
    [ -f "$RUN_DIR/pids" ] || return 0
    while read -r pid; do kill "$pid" 2>/dev/null || true; done < "$RUN_DIR/pids"
    rm -f "$RUN_DIR/pids"
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi

# build when an output is missing or a source is newer than the site's assembly
if [ ! -f "$ROOT/Web/bin/Web.dll" ] || [ ! -f "$STANDIN" ] ||
   [ -n "$(find "$ROOT" -path "$ROOT/Tests" -prune -o \( -name '*.cs' -o -name '*.csproj' \) -newer "$ROOT/Web/bin/Web.dll" -print -quit)" ]; then
    dotnet build "$ROOT/Backend.slnx" -nologo -v q
    touch "$ROOT/Web/bin/Web.dll"
fi

stop
mkdir -p "$RUN_DIR"
# the folders the pages save uploaded pictures into
mkdir -p "$ROOT"/Web/userImg/{carImg,carImgs,cheyouImg,clubimg,jiaxiaoImg,organImg,pjypsImg,zlinImg}
: > "$RUN_DIR/pids"
trap 'stop' INT TERM

db_args=()
[ -n "${DB_FILE:-}" ] && db_args=(--db "$DB_FILE")
mono "$STANDIN" --port "$DB_PORT" --schema "$ROOT/SQLServerDAL/schema.sql" "${db_args[@]}" \
    > "$RUN_DIR/sqlserver.log" 2>&1 < /dev/null &
echo $! >> "$RUN_DIR/pids"

# MONO_IOMAP: the editor's upload builds its save path with backslashes
MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$ROOT/Web/" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
    > "$RUN_DIR/fastcgi.log" 2>&1 < /dev/null &
echo $! >> "$RUN_DIR/pids"

user=""
[ "$(id -u)" = 0 ] && user="user root;"
sed -e "s|@USER@|$user|" -e "s|@RUN@|$RUN_DIR|g" -e "s|@WEB@|$ROOT/Web|g" \
    -e "s|@PORT@|$SITE_PORT|g" -e "s|@FCGI@|$FCGI_PORT|g" "$ROOT/conf/nginx.conf" > "$RUN_DIR/nginx.conf"
nginx -p "$RUN_DIR" -c "$RUN_DIR/nginx.conf" > "$RUN_DIR/nginx.log" 2>&1 < /dev/null &
echo $! >> "$RUN_DIR/pids"

# ready when the login page answers 200 (the first request compiles it)
ready() {
    { exec 3<>"/dev/tcp/127.0.0.1/$SITE_PORT"; } 2>/dev/null || return 1
    printf 'GET /reg.aspx HTTP/1.0\r\nHost: 127.0.0.1\r\n\r\n' >&3
    local status; read -r -t 60 _ status _ <&3 || true
    exec 3<&-
    [ "${status:-}" = 200 ]
}
url="http://127.0.0.1:$SITE_PORT/"
for _ in $(seq 1 120); do
    if ready; then break; fi
    sleep 1
done
if ! ready; then
    echo "the site did not come up; logs in $RUN_DIR" >&2
    stop
    exit 1
fi
echo "Site: $url (member login ${url}reg.aspx, registration ${url}port.aspx, car owners ${url}memberlogin.aspx and ${url}mport.aspx)"
echo "Logs: $RUN_DIR"
if [ "${1:-}" = --detach ] || [ "${1:-}" = -d ]; then exit 0; fi
echo "Ctrl-C stops it."
wait

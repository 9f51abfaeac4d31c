#!/usr/bin/env bash
# Starts a throwaway PostgreSQL on 127.0.0.1, loads src/schema.sql, runs the command given to it with
# the connection string in SHOP_DB, then stops the server, removes its files and exits with the
# command's exit code. The port is SHOP_DB_PORT (default 55432).
#   ./db.sh dotnet test tests
set -eu
cd "$(dirname "$0")"
port=${SHOP_DB_PORT:-55432}

newest() { ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1; }
bin=$(newest)
if [ ! -x "$bin/initdb" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
    bin=$(newest)
fi

as_owner() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

dir=$(mktemp -d)
[ "$(id -u)" = 0 ] && chown postgres "$dir"
stop() { as_owner "$bin/pg_ctl" -D "$dir/data" -m fast stop >/dev/null 2>&1 || true; rm -rf "$dir"; }
trap stop EXIT

as_owner "$bin/initdb" -D "$dir/data" -U postgres --auth=trust -E UTF8 >/dev/null
as_owner "$bin/pg_ctl" -D "$dir/data" -l "$dir/log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $port -k $dir" start >/dev/null
"$bin/psql" -q -h 127.0.0.1 -p "$port" -U postgres -v ON_ERROR_STOP=1 -f src/schema.sql >/dev/null

export SHOP_DB="Host=127.0.0.1;Port=$port;Username=postgres;Database=postgres"
"$@"

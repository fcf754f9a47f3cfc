#!/usr/bin/env bash
# Stand-in for the SQL Server that the library reaches: PostgreSQL 15 on 127.0.0.1:55432 with the
# database cymereldb and the schema of src/CymeRelDb.sql. `stubs/db.sh start` runs initdb (as the
# user postgres) into .pgdata, a folder that git ignores, starts the server and loads the schema
# into a new database of Vietnamese collation; a second call changes nothing.
set -euo pipefail
[ "${1:-}" = start ] || { echo "usage: $0 start" >&2; exit 2; }
top=$(cd "$(dirname "$0")/.." && pwd)
bin=/usr/lib/postgresql/15/bin
port=55432
data="$top/.pgdata"
# the user postgres must reach the folder; where it can't (a checkout under a private home), /tmp
su postgres -s /bin/sh -c "test -x '$top'" || data=/tmp/cymereldb.pgdata
psql_() { psql -X -q -h 127.0.0.1 -p $port -U postgres "$@"; }
if ! "$bin/pg_isready" -q -h 127.0.0.1 -p $port; then
  if [ ! -f "$data/PG_VERSION" ]; then
    mkdir -p "$data" && chown postgres "$data" && chmod 700 "$data"
    su postgres -s /bin/sh -c "'$bin/initdb' -D '$data' -U postgres --auth=trust -E UTF8 --locale=C.UTF-8" >/dev/null
  fi
  su postgres -s /bin/sh -c "'$bin/pg_ctl' -D '$data' -l '$data/server.log' -w -o \"-h 127.0.0.1 -p $port -k /tmp\" start" >/dev/null
fi
# names sort as SQL Server's Vietnamese collation sorts them: ICU's 'vi'; a cymereldb of another
# collation, from an earlier start, is made anew
coll=$(psql_ -tAc "SELECT datlocprovider::text || coalesce(daticulocale, '') FROM pg_database WHERE datname = 'cymereldb'")
if [ "$coll" != ivi ]; then
  [ -z "$coll" ] || psql_ -c "DROP DATABASE cymereldb WITH (FORCE)"
  psql_ -c "CREATE DATABASE cymereldb TEMPLATE template0 LOCALE_PROVIDER icu ICU_LOCALE 'vi'"
  psql_ -d cymereldb -v ON_ERROR_STOP=1 -f "$top/src/CymeRelDb.sql" >/dev/null
fi
echo "PostgreSQL on 127.0.0.1:$port, database cymereldb"

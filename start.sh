#!/bin/bash
# Starts the program on 127.0.0.1: PostgreSQL (its own data folder), db/ loaded into a new database,
# the SQL Server stand-in, fastcgi-mono-server4 with the site and nginx before it; prints Login.aspx's address.
#   ./start.sh            start (loads db/ only when the database is new)
#   ./start.sh --fresh    start on a database loaded anew from db/
#   ./start.sh service    start the background service (042) too, in the foreground
#   ./start.sh --stop     stop all of it
set -e
cd "$(dirname "$0")"
. ./settings.conf
ROOT=$PWD; RUN=$(realpath -m "$RUN_DIR"); SITE=$(realpath -m "$SITE_DIR"); PGBIN=$(ls -d /usr/lib/postgresql/*/bin | tail -1)
export MONO_IOMAP=all
mkdir -p "$RUN"

stop() {
  for p in nginx fcgi sqlserver service; do
    [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true; rm -f "$RUN/$p.pid"
  done
  [ -f "$RUN/pg/postmaster.pid" ] && su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg' -m fast stop" >/dev/null 2>&1 || true
}
if [ "$1" = "--stop" ]; then stop; exit 0; fi
stop

wait_port() { for i in $(seq 1 ${3:-120}); do (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.5; done; echo "$2 did not start" >&2; exit 1; }

# PostgreSQL on its own data folder, owned by the postgres user that Debian's package makes.
if [ ! -f "$RUN/pg/PG_VERSION" ]; then
  mkdir -p "$RUN/pg"; chown postgres "$RUN/pg"
  su postgres -c "$PGBIN/initdb -D '$RUN/pg' -A trust -U postgres -E UTF8 --locale=C.UTF-8" >/dev/null
fi
mkdir -p "$RUN/pgsock"; chown postgres "$RUN/pgsock"; touch "$RUN/pg.log"; chown postgres "$RUN/pg.log"
su postgres -c "$PGBIN/pg_ctl -D '$RUN/pg' -o \"-p $PG_PORT -k $RUN/pgsock -c listen_addresses=127.0.0.1\" -l '$RUN/pg.log' -w start" >/dev/null
PSQL="psql -h 127.0.0.1 -p $PG_PORT -U postgres -v ON_ERROR_STOP=1 -q"
if [ "$1" = "--fresh" ]; then $PSQL -d postgres -c "drop database if exists $PG_DB" >/dev/null; fi
if ! $PSQL -d postgres -tAc "select 1 from pg_database where datname='$PG_DB'" | grep -q 1; then
  $PSQL -d postgres -c "create database $PG_DB" >/dev/null
  for f in db/schema.sql db/seed.sql; do [ -f "$f" ] && $PSQL -d $PG_DB -f "$f" >/dev/null; done
fi

# The SQL Server stand-in: TDS on 127.0.0.1 handed on to PostgreSQL.
nohup dotnet "$ROOT/out/sqlserver/SqlServer.dll" --port $TDS_PORT --pg "Host=127.0.0.1;Port=$PG_PORT;Username=postgres;Database=$PG_DB" > "$RUN/sqlserver.log" 2>&1 &
echo $! > "$RUN/sqlserver.pid"
wait_port $TDS_PORT "The SQL Server stand-in"

# The folders the program writes into (git keeps no empty folder).
mkdir -p "$SITE/LogFiles" "$SITE/ChartImages" "$SITE/Application_Images"
for d in Import Export RequestAttach ProblemAttach ChangeAttach MailIn; do mkdir -p "$SITE/Data/$d"; done
# The site: fastcgi-mono-server4 with nginx before it; its config.xml names the stand-in's port.
sed -i "s/<appodbc>[^<]*<\/appodbc>/<appodbc>127.0.0.1,$TDS_PORT<\/appodbc>/" "$SITE/Data/ConfigXML/config.xml"
sed -i "s/Data Source=127.0.0.1,[0-9]*;/Data Source=127.0.0.1,$TDS_PORT;/" "$SITE/Data/ConfigXML/connectionstrings.config"
nohup fastcgi-mono-server4 /applications=/:"$SITE/" /socket=tcp:127.0.0.1:$FCGI_PORT /printlog=False > "$RUN/fcgi.log" 2>&1 &
echo $! > "$RUN/fcgi.pid"
mkdir -p "$RUN/nginx"
sed -e "s#@RUN@#$RUN#g; s#@SITE@#$SITE#g; s#@HTTP_PORT@#$HTTP_PORT#g; s#@FCGI_PORT@#$FCGI_PORT#g" web/nginx.conf > "$RUN/nginx.conf"
nginx -c "$RUN/nginx.conf"
wait_port $FCGI_PORT "fastcgi-mono-server4"
wait_port $HTTP_PORT "nginx"
echo "http://127.0.0.1:$HTTP_PORT/Login.aspx"

if [ "$1" = "service" ] || [ "$2" = "service" ]; then
  # The service reads <base>/Data (config.xml, mail templates) and shares MailIn/ and Export/ with the site;
  # it purges <base>/ChartImages, where the site draws its charts (an older start's empty folder goes).
  ln -sfn ../../site/Data out/service/Data
  rmdir out/service/ChartImages 2>/dev/null || true; ln -sfn ../../site/ChartImages out/service/ChartImages
  mkdir -p out/service/LogFiles
  cd out/service && exec mono ../stubs/ServiceHost.exe HBBackground.exe
fi

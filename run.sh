#!/bin/bash
# ./run.sh test : build and run the tests.  ./run.sh start : build and serve the page at http://127.0.0.1:8080/
set -e
cd "$(dirname "$0")"
export PATH=/usr/lib/postgresql/15/bin:$PATH
PGDATA=/tmp/polizas_pgdata
export PGOPTIONS="-c client_min_messages=warning"
PSQL="psql -h 127.0.0.1 -U postgres -v ON_ERROR_STOP=1 -q"

database() {
  if ! pg_isready -q -h 127.0.0.1 -p 5432; then
    as=(); [ "$(id -u)" = 0 ] && as=(runuser -u postgres --)
    if [ ! -f $PGDATA/PG_VERSION ]; then
      mkdir -p $PGDATA; [ "$(id -u)" = 0 ] && chown postgres $PGDATA
      "${as[@]}" initdb -D $PGDATA -U postgres --auth=trust -E UTF8 >/dev/null
      printf "listen_addresses = '127.0.0.1'\nport = 5432\nunix_socket_directories = ''\n" >> $PGDATA/postgresql.conf
    fi
    "${as[@]}" pg_ctl -D $PGDATA -l $PGDATA/log -w start >/dev/null
  fi
  $PSQL -tAc "SELECT 1 FROM pg_database WHERE datname = 'polizas'" | grep -q 1 || $PSQL -c "CREATE DATABASE polizas"
  $PSQL -d polizas -f src/polizas_dv_endosos.sql
}

case "$1" in
  test)
    database
    dotnet build tests/tests.csproj -nologo -v q -clp:ErrorsOnly
    dotnet test tests/ --no-build -nologo
    ;;
  start)
    dotnet build tests/tests.csproj -nologo -v q -clp:ErrorsOnly
    database
    echo "Page:    http://127.0.0.1:8080/polizas_dv_endosos.aspx?<SesionId>,<PolizaNumero>"
    echo "Sign-in: http://127.0.0.1:8080/signin.aspx?rut=<RUT>"
    exec mono web/bin/gxhost.exe web http://127.0.0.1:8080/
    ;;
  *) echo "usage: $0 test|start"; exit 2 ;;
esac

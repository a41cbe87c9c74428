#!/usr/bin/env bash
# Sobe o que a tela usa: o PostgreSQL (banco "mestre" com src/schema.sql) e o substituto do
# web service de certificados (stubs/ws_certificados.py, pasta $PASTA_CERTIFICADOS); então
#   bash run.sh test    compila e roda os testes (sob Xvfb)
#   bash run.sh start   compila e abre o programa
set -euo pipefail
cd "$(dirname "$0")"
PGBIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
PGDATA=${PGDATA:-/tmp/mestre_pgdata}
export PASTA_CERTIFICADOS=${PASTA_CERTIFICADOS:-/tmp/mestre_certificados}

if [ ! -s "$PGDATA/PG_VERSION" ]; then
    mkdir -p "$PGDATA" && chown postgres "$PGDATA"
    su postgres -c "$PGBIN/initdb -D $PGDATA -A trust -U postgres" > /dev/null
fi
su postgres -c "$PGBIN/pg_ctl -D $PGDATA status" > /dev/null ||
    su postgres -c "$PGBIN/pg_ctl -D $PGDATA -l $PGDATA/log -o '-p 5432 -k /tmp' -w start" > /dev/null
if ! psql -h 127.0.0.1 -U postgres -Atc "SELECT 1 FROM pg_database WHERE datname = 'mestre'" | grep -q 1; then
    psql -h 127.0.0.1 -U postgres -qc "CREATE DATABASE mestre"
    psql -h 127.0.0.1 -U postgres -d mestre -q -v ON_ERROR_STOP=1 -f src/schema.sql
fi

mkdir -p "$PASTA_CERTIFICADOS"
python3 stubs/ws_certificados.py "$PASTA_CERTIFICADOS" 8090 &
stub=$!
trap "kill $stub" EXIT

case "${1:-}" in
    test)  xvfb-run -a dotnet test tests/Mestre.Tests.csproj ;;
    start) dotnet build Mestre.csproj -v q -nologo && mono bin/Debug/net48/Mestre.exe ;;
    *)     echo "uso: bash run.sh test|start" >&2; exit 2 ;;
esac

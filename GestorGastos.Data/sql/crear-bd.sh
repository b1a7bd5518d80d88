#!/usr/bin/env bash
# Crea la base de datos de GestorGastos en el PostgreSQL local: arranca el servidor, crea el rol
# gestorgastos y la base gestorgastos, y carga GestorGastosBD.sql cuando la base es nueva.
set -e
sql="$(cd "$(dirname "$0")" && pwd)/GestorGastosBD.sql"
cd /tmp
service postgresql start
su postgres -c "psql -tAc \"SELECT 1 FROM pg_roles WHERE rolname = 'gestorgastos'\"" | grep -q 1 ||
    su postgres -c "psql -q -c \"CREATE ROLE gestorgastos LOGIN CREATEDB PASSWORD 'gestorgastos'\""
if ! su postgres -c "psql -tAc \"SELECT 1 FROM pg_database WHERE datname = 'gestorgastos'\"" | grep -q 1; then
    su postgres -c "createdb -O gestorgastos gestorgastos"
    PGPASSWORD=gestorgastos psql -h localhost -U gestorgastos -d gestorgastos -v ON_ERROR_STOP=1 -q -f "$sql"
fi

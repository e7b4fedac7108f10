#!/usr/bin/env bash
# Installs PostgreSQL from Debian's packages where it is missing, starts it, creates the login role
# and database that the tests and the example use (see README.md) and loads db/schema.sql afresh.
set -euo pipefail
cd "$(dirname "$0")"
DB_NAME=ixrezo
DB_USER=ixrezo
DB_PASSWORD=ixrezo

if ! ls /usr/lib/postgresql/*/bin/pg_ctl >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y postgresql
fi
as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }
if ! pg_isready -q -h localhost; then
    pg_lsclusters -h | while read -r version cluster _; do pg_ctlcluster "$version" "$cluster" start || true; done
    for _ in $(seq 30); do pg_isready -q -h localhost && break; sleep 1; done
fi

as_postgres psql -q -v ON_ERROR_STOP=1 -d postgres <<SQL
SET client_min_messages = warning;
SELECT 'CREATE ROLE $DB_USER' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '$DB_USER')\gexec
ALTER ROLE $DB_USER LOGIN PASSWORD '$DB_PASSWORD';
DROP DATABASE IF EXISTS $DB_NAME WITH (FORCE);
CREATE DATABASE $DB_NAME OWNER $DB_USER;
SQL
PGPASSWORD=$DB_PASSWORD psql -q -v ON_ERROR_STOP=1 -h localhost -U "$DB_USER" -d "$DB_NAME" -f schema.sql
echo "PostgreSQL is ready: database $DB_NAME, role $DB_USER on localhost"

#!/bin/bash
# Starts PostgreSQL when it is not running, then creates the role, the databases (the application's and the
# tests') and the schema when missing.
cd "$(dirname "$0")"
pg_isready -h 127.0.0.1 -q || service postgresql start > /dev/null
for i in $(seq 30); do pg_isready -h 127.0.0.1 -q && break; sleep 1; done
sql() { su postgres -c "psql -tAq -c \"$1\""; }
[ "$(sql "select 1 from pg_roles where rolname='portal'")" = 1 ] || sql "create role portal login password 'portal'"
for db in portalcorredores portalcorredores_test; do
	[ "$(sql "select 1 from pg_database where datname='$db'")" = 1 ] || sql "create database $db owner portal"
	PGPASSWORD=portal psql -h 127.0.0.1 -U portal -d $db -q -f schema.sql
done

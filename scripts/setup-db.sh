#!/usr/bin/env bash
# Installs and starts PostgreSQL when needed, creates the role and database that the connection string names
# (ganttview on localhost:5432) when absent, and loads src/GanttViewDB.sql. Runs as root.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v pg_ctlcluster >/dev/null; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql
fi
version=$(ls /etc/postgresql | sort -V | tail -n 1)
# A server that is still starting or shutting down counts as running without answering yet: wait for it, and start it
# once it is down.
for _ in $(seq 60); do
    pg_isready -q && break
    pg_ctlcluster "$version" main status >/dev/null || pg_ctlcluster "$version" main start || true
    sleep 1
done
sql() { runuser -u postgres -- psql -qAt -v ON_ERROR_STOP=1 -c "$1"; }
[ "$(sql "SELECT 1 FROM pg_roles WHERE rolname = 'ganttview'")" = 1 ] || sql "CREATE ROLE ganttview LOGIN PASSWORD 'ganttview'"
[ "$(sql "SELECT 1 FROM pg_database WHERE datname = 'ganttview'")" = 1 ] || sql "CREATE DATABASE ganttview OWNER ganttview"
PGPASSWORD=ganttview PGOPTIONS="-c client_min_messages=warning" psql -h localhost -p 5432 -U ganttview -d ganttview -q -v ON_ERROR_STOP=1 -f src/GanttViewDB.sql

#!/usr/bin/env bash
# Starts PELNORO's private MariaDB when nothing answers on its port, then loads the schema into
# the database named as $1 (default pelnoro); "--fresh" as $2 drops that database first.
set -e
here=$(cd "$(dirname "$0")" && pwd)
DB_DIR=${PELNORO_DB_DIR:-$here/.data/mariadb}
PORT=${PELNORO_DB_PORT:-3307}
DB=${1:-pelnoro}
SQL="mariadb --socket=$DB_DIR/mysql.sock -u root"
if ! mariadb-admin --socket="$DB_DIR/mysql.sock" -u root ping >/dev/null 2>&1; then
  if [ ! -d "$DB_DIR/mysql" ]; then
    mkdir -p "$DB_DIR"
    mariadb-install-db --user=root --datadir="$DB_DIR" --auth-root-authentication-method=normal >/dev/null
  fi
  mariadbd --user=root --datadir="$DB_DIR" --socket="$DB_DIR/mysql.sock" --port="$PORT" \
    --bind-address=127.0.0.1 >"$DB_DIR.log" 2>&1 &
  for _ in $(seq 60); do mariadb-admin --socket="$DB_DIR/mysql.sock" -u root ping >/dev/null 2>&1 && break; sleep 1; done
fi
[ "$2" = "--fresh" ] && $SQL -e "DROP DATABASE IF EXISTS \`$DB\`"
$SQL -e "CREATE DATABASE IF NOT EXISTS \`$DB\` CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'pelnoro'@'localhost' IDENTIFIED BY 'pelnoro';
  CREATE USER IF NOT EXISTS 'pelnoro'@'127.0.0.1' IDENTIFIED BY 'pelnoro';
  GRANT ALL ON \`$DB\`.* TO 'pelnoro'@'localhost'; GRANT ALL ON \`$DB\`.* TO 'pelnoro'@'127.0.0.1';"
$SQL "$DB" < "$here/src/pelnoro.sql"

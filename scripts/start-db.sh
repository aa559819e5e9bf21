#!/bin/bash
# Starts the MariaDB server that CaldaRix uses (127.0.0.1:3306, database store-db, user app)
# unless one already answers, then loads the schema (src/Database/schema.sql).
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
DATADIR="${CALDARIX_DB_DIR:-/tmp/caldarix-mariadb}"
if ! mysqladmin --protocol=tcp -h 127.0.0.1 -P 3306 -u root ping >/dev/null 2>&1 \
   && ! mysqladmin --protocol=tcp -h 127.0.0.1 -P 3306 -u app -pCHANGE_ME_PASSWORD ping >/dev/null 2>&1; then
  rm -rf "$DATADIR"; mkdir -p "$DATADIR"
  mariadb-install-db --user=root --datadir="$DATADIR" --auth-root-authentication-method=normal >"$DATADIR.install.log" 2>&1
  (mariadbd --user=root --datadir="$DATADIR" --bind-address=127.0.0.1 --port=3306 \
     --socket="$DATADIR/mysqld.sock" --pid-file="$DATADIR/mysqld.pid" \
     --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
     >"$DATADIR.log" 2>&1 &)
  for i in $(seq 1 60); do
    mysqladmin --protocol=tcp -h 127.0.0.1 -P 3306 -u root ping >/dev/null 2>&1 && break
    sleep 1
  done
fi
SQL="mariadb --protocol=tcp -h 127.0.0.1 -P 3306 -u root"
$SQL -e "CREATE DATABASE IF NOT EXISTS \`store-db\` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'app'@'127.0.0.1' IDENTIFIED BY 'CHANGE_ME_PASSWORD';
CREATE USER IF NOT EXISTS 'app'@'localhost' IDENTIFIED BY 'CHANGE_ME_PASSWORD';
GRANT ALL ON \`store-db\`.* TO 'app'@'127.0.0.1';
GRANT ALL ON \`store-db\`.* TO 'app'@'localhost';
FLUSH PRIVILEGES;" 2>/dev/null || true
mariadb --protocol=tcp -h 127.0.0.1 -P 3306 -u app -pCHANGE_ME_PASSWORD store-db < "$ROOT/src/Database/schema.sql"

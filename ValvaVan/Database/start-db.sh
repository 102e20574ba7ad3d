#!/usr/bin/env bash
# Starts MariaDB on 127.0.0.1:3306 when it is not running and (re)creates the program's database from schema.sql and seed.sql.
# Connection values used by the tests: database valvavan, user valvavan, password valvavan, port 3306, prefix ps_.
set -euo pipefail
DB=${VALVAVAN_BD:-valvavan}; DB_USER=valvavan; DB_PASS=valvavan
cd "$(dirname "$0")"
CNF=/etc/mysql/mariadb.conf.d/99-valvavan.cnf
[ -f "$CNF" ] || printf '[mysqld]\nbind-address = 127.0.0.1\nport = 3306\nsql_mode = ""\n' > "$CNF"
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "SET GLOBAL sql_mode = '';
DROP DATABASE IF EXISTS \`$DB\`; CREATE DATABASE \`$DB\` DEFAULT CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '$DB_USER'@'localhost' IDENTIFIED BY '$DB_PASS';
CREATE USER IF NOT EXISTS '$DB_USER'@'%' IDENTIFIED BY '$DB_PASS';
GRANT ALL PRIVILEGES ON \`$DB\`.* TO '$DB_USER'@'localhost', '$DB_USER'@'%';"
mariadb "$DB" < schema.sql
mariadb "$DB" < seed.sql
echo "MariaDB ready: 127.0.0.1:3306 database $DB user $DB_USER"

#!/usr/bin/env bash
# Starts MariaDB on this machine when it isn't running, makes sure the program's user exists,
# and loads db/schema.sql afresh into each database named. Named none, it makes the example's
# database common once and keeps it between runs.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
  (mariadbd --user=mysql --datadir=/var/lib/mysql --bind-address=127.0.0.1 >/tmp/mariadb.log 2>&1 &)
  for _ in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE USER IF NOT EXISTS 'common'@'127.0.0.1' IDENTIFIED BY 'common';
            CREATE USER IF NOT EXISTS 'common'@'localhost' IDENTIFIED BY 'common';
            GRANT ALL ON *.* TO 'common'@'127.0.0.1'; GRANT ALL ON *.* TO 'common'@'localhost';"
[ $# -gt 0 ] || mariadb -e "USE common" 2>/dev/null || set -- common
for db in "$@"; do
  mariadb -e "DROP DATABASE IF EXISTS \`$db\`; CREATE DATABASE \`$db\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
  mariadb --default-character-set=utf8mb4 "$db" < "$here/schema.sql"
done

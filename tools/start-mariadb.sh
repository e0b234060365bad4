#!/usr/bin/env bash
# Starts MariaDB (Debian's mariadb-server, installed when missing) on 127.0.0.1:3306 as the mobile app's MySQL
# server: its own data folder (MARIADB_DATA, /tmp/mariadb-data), the database, user and password of the
# MobileAppDb* settings of 001_GENERAL/App.config, and the tables of stubs/MySql/schema.sql. Safe to run again.
set -eu
cd "$(dirname "$0")/.."
data=${MARIADB_DATA:-/tmp/mariadb-data}
sock="$data/mariadbd.sock"
if [ ! -x /usr/sbin/mariadbd ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" 001_GENERAL/App.config; }
db=$(setting MobileAppDbName); user=$(setting MobileAppDbUser); pwd=$(setting MobileAppDbPassword)
if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"; chown mysql:mysql "$data"
    mariadb-install-db --user=mysql --datadir="$data" --skip-test-db >"$data/install.log" 2>&1
  fi
  nohup /usr/sbin/mariadbd --no-defaults --user=mysql --datadir="$data" --socket="$sock" --pid-file="$data/mariadbd.pid" \
    --bind-address=127.0.0.1 --port=3306 --skip-name-resolve --log-error="$data/mariadbd.log" >/dev/null 2>&1 &
  for i in $(seq 1 60); do
    mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    sleep 0.5
  done
fi
mariadb --socket="$sock" -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$db\`;
CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pwd';
CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pwd';
GRANT ALL ON \`$db\`.* TO '$user'@'127.0.0.1';
GRANT ALL ON \`$db\`.* TO '$user'@'localhost';
SQL
mariadb --socket="$sock" -uroot "$db" < stubs/MySql/schema.sql
echo "MariaDB on 127.0.0.1:3306, database $db (data: $data)"

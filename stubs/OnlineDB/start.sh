#!/usr/bin/env bash
# Stand-in for the online database of the data sync (cAutoDataSync, cInstituteMapping, ClsQueryManager):
# Debian's MariaDB on 127.0.0.1:3306. Installs mariadb-server when missing, starts the server when it is
# not running, and loads smonline.sql (database smonline, user smonline, the tables and stored procedures).
set -eu
dir=$(cd "$(dirname "$0")" && pwd)
if ! command -v mariadbd >/dev/null 2>&1; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  setsid mariadbd-safe --user=mysql --bind-address=127.0.0.1 --port=3306 >/dev/null 2>&1 < /dev/null &
  for i in $(seq 1 60); do
    mariadb-admin ping --silent >/dev/null 2>&1 && break
    sleep 0.5
  done
fi
mariadb < "$dir/smonline.sql"
echo "online database smonline ready on 127.0.0.1:3306"

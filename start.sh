#!/usr/bin/env bash
# Builds the program and starts it under Mono (through xvfb-run when there is no display).
set -euo pipefail
cd "$(dirname "$0")"

# Table names as SQL Server treats them: without regard to case; room for the test runs' connection pools.
cnf=/etc/mysql/mariadb.conf.d/60-qualetra.cnf
if [ ! -f "$cnf" ]; then
  printf '[mysqld]\nlower_case_table_names=1\nmax_connections=1000\n' > "$cnf"
  mysqladmin ping >/dev/null 2>&1 && service mariadb restart
fi
if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi

# The database, made from the schema when it is absent, and its user.
if ! mysql -e "USE qualetra" 2>/dev/null; then
  mysql -e "CREATE DATABASE qualetra CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci"
  mysql qualetra < QualeTra/Database/schema.sql
fi
# SELECT on mysql.proc lets the backup (mysqldump --routines) read routines another user created.
mysql -e "CREATE USER IF NOT EXISTS 'qualetra'@'localhost' IDENTIFIED BY 'qualetra';
  GRANT ALL ON qualetra.* TO 'qualetra'@'localhost'; GRANT SELECT ON mysql.proc TO 'qualetra'@'localhost';"

dotnet build QualeTra.csproj
# The program's settings file: the SQL Server stand-in over MariaDB.
ini=bin/Debug/net48/Setting.ini
[ -f "$ini" ] || printf '[DB]\nProvider=QualeTra.SqlServerStandIn\nServer=127.0.0.1\nPort=3306\nDatabase=qualetra\nUser=qualetra\nPassword=qualetra\n' > "$ini"
cmd=(mono bin/Debug/net48/QualeTra.exe "$@")
[ -z "${DISPLAY:-}" ] && cmd=(xvfb-run -a -s "-screen 0 1400x900x24" "${cmd[@]}")
MONO_IOMAP=all exec "${cmd[@]}"

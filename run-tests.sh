#!/bin/bash
# Builds everything, makes sure MariaDB runs with the schemas loaded, and runs the tests under Mono
# (under Xvfb, for the forms). Prints "N passed, N failed" last.
set -e
cd "$(dirname "$0")"

# MariaDB: start it when it is not answering, then a fresh database with every schema.
if ! mysqladmin ping >/dev/null 2>&1; then
    (service mariadb start || service mysql start) >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 1 30); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -u root <<'SQL'
CREATE USER IF NOT EXISTS 'pdv_user'@'localhost' IDENTIFIED BY 'pdv_local';
CREATE USER IF NOT EXISTS 'pdv_user'@'%' IDENTIFIED BY 'pdv_local';
GRANT ALL ON *.* TO 'pdv_user'@'localhost';
GRANT ALL ON *.* TO 'pdv_user'@'%';
DROP DATABASE IF EXISTS PelleRexSAT_loja01;
CREATE DATABASE PelleRexSAT_loja01 CHARACTER SET utf8mb4;
SQL
(echo "SET sql_mode='MSSQL';"; cat 005_Model/db/schema.sql) | mysql -u root PelleRexSAT_loja01
[ -f 001_CartoFidelidadeADM/db/schema.sql ] && mysql -u root < 001_CartoFidelidadeADM/db/schema.sql

dotnet build PDV.sln -nologo -v q -clp:ErrorsOnly

export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/tests.dll -noshadow -parallel none > /tmp/xunit.log 2>&1
code=$?
set -e
cat /tmp/xunit.log
total=$(grep -oE "Total: [0-9]+" /tmp/xunit.log | tail -1 | grep -oE "[0-9]+")
failed=$(grep -oE "Failed: [0-9]+" /tmp/xunit.log | tail -1 | grep -oE "[0-9]+")
errors=$(grep -oE "Errors: [0-9]+" /tmp/xunit.log | tail -1 | grep -oE "[0-9]+")
skipped=$(grep -oE "Skipped: [0-9]+" /tmp/xunit.log | tail -1 | grep -oE "[0-9]+")
total=${total:-0}; failed=$(( ${failed:-0} + ${errors:-0} )); skipped=${skipped:-0}
echo "$(( total - failed - skipped )) passed, $failed failed"
[ "$code" -eq 0 ] && [ "$total" -gt 0 ]

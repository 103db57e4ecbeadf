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
# Each test class runs in its own process: the forms a class leaves behind (their timers keep
# ticking under Mono) can't reach the next class, and a process that lingers after its summary
# is ended by the timeout.
set +e
passed=0; failed=0
for class in $(grep -ho "^    public class [A-Za-z0-9]*Tests\b" tests/*.cs | awk '{print $3}' | sort -u); do
    timeout 600 xvfb-run -a mono "$runner" tests/bin/Debug/tests.dll -noshadow -parallel none -class "Tests.$class" > "/tmp/xunit-$class.log" 2>&1
    grep -v "^ *at " "/tmp/xunit-$class.log" | grep -vE "^\s*(Discover|Starting|Finished|=== |xUnit.net)" || true
    summary=$(grep -E "tests  Total: [0-9]+" "/tmp/xunit-$class.log" | tail -1)
    if [ -z "$summary" ]; then
        echo "$class: no result"; failed=$((failed + 1)); continue
    fi
    total=$(echo "$summary" | grep -oE "Total: [0-9]+" | grep -oE "[0-9]+")
    bad=$(( $(echo "$summary" | grep -oE "Failed: [0-9]+" | grep -oE "[0-9]+") + $(echo "$summary" | grep -oE "Errors: [0-9]+" | grep -oE "[0-9]+") ))
    skipped=$(echo "$summary" | grep -oE "Skipped: [0-9]+" | grep -oE "[0-9]+")
    echo "$class: $summary"
    passed=$((passed + total - bad - skipped)); failed=$((failed + bad))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]

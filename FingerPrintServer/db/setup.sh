#!/usr/bin/env bash
# Installs Debian's Firebird 3 server, starts it (127.0.0.1:3050) and creates the database that
# ../conexao names (line 1 server, 3 user, 4 password, 5 database) with the table of schema.sql.
set -euo pipefail
cd "$(dirname "$0")"
if [ ! -x /usr/sbin/fbguard ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q firebird3.0-server
fi
if ! pgrep -x fbguard >/dev/null; then
    mkdir -p /run/firebird3.0 && chown firebird:firebird /run/firebird3.0
    su firebird -s /bin/sh -c "/usr/sbin/fbguard -daemon -forever"
fi
for i in $(seq 30); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 1; done
. /etc/firebird/3.0/SYSDBA.password
server=$(sed -n 1p ../conexao); user=$(sed -n 3p ../conexao)
password=$(sed -n 4p ../conexao); database=$(sed -n 5p ../conexao)
if [ ! -e "$database" ]; then
    isql-fb -q -user SYSDBA -password "$ISC_PASSWORD" <<SQL
CREATE DATABASE '$server:$database';
INPUT '$PWD/schema.sql';
CREATE OR ALTER USER $user PASSWORD '$password';
GRANT ALL ON BIOMETRICA TO USER $user;
COMMIT;
SQL
fi

#!/bin/bash
# Starts PostgreSQL 15 and the SQL Server stand-in (stubs/SqlServer, TDS on 127.0.0.1:1433) and
# maps dbserver.example to 127.0.0.1. Safe to run again: what is already up is left as it is.
set -e
here=$(cd "$(dirname "$0")" && pwd)
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1

# PostgreSQL 15, cluster "15 main", local connections as postgres trusted.
pg_lsclusters -h | grep -q '^15 \+main ' || pg_createcluster 15 main >/dev/null
hba=/etc/postgresql/15/main/pg_hba.conf
if grep -qE '^local +all +postgres +peer' "$hba"; then
	sed -i -E 's/^(local +all +postgres +)peer/\1trust/' "$hba"
	pg_ctlcluster 15 main status >/dev/null 2>&1 && pg_ctlcluster 15 main reload
fi
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
for i in $(seq 30); do pg_isready -q -h /var/run/postgresql && break; sleep 1; done
pg_isready -q -h /var/run/postgresql || { echo "PostgreSQL did not come up" >&2; exit 1; }

# SQL Server stand-in, started unless something already answers on port 1433.
port_open() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
if ! port_open; then
	dotnet build "$here/SqlServer/SqlServer.csproj" -c Release -v q -nologo >/tmp/sqlserver-build.log 2>&1 \
		|| { cat /tmp/sqlserver-build.log >&2; exit 1; }
	nohup dotnet "$here/SqlServer/bin/Release/net10.0/SqlServer.dll" </dev/null >/tmp/sqlserver.log 2>&1 &
	echo $! >/tmp/sqlserver.pid
	for i in $(seq 30); do port_open && break; sleep 1; done
fi
port_open || { echo "SQL Server stand-in did not come up, see /tmp/sqlserver.log" >&2; exit 1; }

grep -qE '^[^#]*[[:space:]]dbserver\.example([[:space:]]|$)' /etc/hosts || echo '127.0.0.1 dbserver.example' >>/etc/hosts

# Mono registry: HKLM Software\Microsoft\.NETFramework InstallRoot and Version, read by the installer.
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/.netframework"
mkdir -p "$key"
echo '<values><value name="InstallRoot" type="string">'"$(dirname "$(dirname "$(readlink -f "$(command -v mono)")")")"'/lib/mono/</value><value name="Version" type="string">4.5</value></values>' >"$key/values.xml"

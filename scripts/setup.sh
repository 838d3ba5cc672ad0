#!/usr/bin/env bash
# Installs what is missing, starts PostgreSQL and CUPS (with a cups-pdf queue as the default
# printer), loads the schema and builds. Run as root from anywhere in the project.
set -euo pipefail
cd "$(dirname "$0")/.."
missing=""
for tool in mono:mono-complete xvfb-run:xvfb pg_ctlcluster:postgresql cupsd:cups lpadmin:cups-client; do
    command -v "${tool%%:*}" >/dev/null || missing="$missing ${tool#*:}"
done
[ -e /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd ] || missing="$missing printer-driver-cups-pdf"
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing xauth >/dev/null
fi

# Version, name, port and status of the first cluster. A cluster that is down owns no socket,
# so a lock file left by a killed server goes before the start.
read -r version name port status rest < <(pg_lsclusters -h | head -1)
if [ "$status" != online ]; then
    rm -f /var/run/postgresql/.s.PGSQL.$port.lock
    pg_ctlcluster "$version" "$name" start
fi
for try in $(seq 30); do pg_isready -q -h localhost && break; sleep 1; done
runuser -u postgres -- psql -q -c "do \$\$ begin create role asset login password 'asset'; exception when duplicate_object then null; end \$\$"
runuser -u postgres -- psql -qtA -c "select 1 from pg_database where datname = 'assetdb'" | grep -q 1 \
    || runuser -u postgres -- createdb -O asset assetdb
PGPASSWORD=asset psql -q -h localhost -U asset -d assetdb -v ON_ERROR_STOP=1 -f src/schema.sql

pgrep -x cupsd >/dev/null || cupsd
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF

dotnet build tests/Tests.csproj -nologo -v q

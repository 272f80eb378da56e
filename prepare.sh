#!/usr/bin/env bash
# Prepares this machine for Cynovik: installs Mono, Xvfb and CUPS with its PDF printer, starts
# PostgreSQL and CUPS, and creates the databases cynovik (the program's) and cynovik_test (the
# tests', made anew on every run) from db/cynovik.sql. Safe to run again.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
command -v cupsd >/dev/null || need+=(cups)
command -v pdftotext >/dev/null || need+=(poppler-utils)
[ -e /usr/lib/cups/backend/cups-pdf ] || need+=(printer-driver-cups-pdf)
locale -a 2>/dev/null | grep -qi '^es_ES.utf8$' || need+=(locales)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi
if ! locale -a | grep -qi '^es_ES.utf8$'; then
  sed -i 's/^# *es_ES.UTF-8 UTF-8/es_ES.UTF-8 UTF-8/' /etc/locale.gen
  locale-gen
fi

# Database
cluster=$(pg_lsclusters -h | head -n1 | awk '{print $1" "$2}')
pg_lsclusters -h | grep -q online || pg_ctlcluster $cluster start
psql_as_postgres() { su postgres -c "psql -v ON_ERROR_STOP=1 -qAt $*"; }
[ "$(psql_as_postgres "-c \"SELECT 1 FROM pg_roles WHERE rolname = 'cynovik'\"")" = 1 ] \
  || psql_as_postgres "-c \"CREATE ROLE cynovik LOGIN PASSWORD 'cynovik'\""
# the tests' database is made anew, so that it has the schema as it is now
psql_as_postgres "-c \"DROP DATABASE IF EXISTS cynovik_test\""
for db in cynovik cynovik_test; do
  [ "$(psql_as_postgres "-c \"SELECT 1 FROM pg_database WHERE datname = '$db'\"")" = 1 ] \
    || psql_as_postgres "-c \"CREATE DATABASE $db OWNER cynovik\""
  PGPASSWORD=cynovik psql -v ON_ERROR_STOP=1 -q -h localhost -U cynovik -d $db -f db/cynovik.sql
done

# Printer: CUPS with the PDF printer as the default
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P "$(find /usr/share/ppd -name 'CUPS-PDF_noopt.ppd' | head -n1)"
lpadmin -d PDF
# every ticket in a file of its own (the job id in its name)
grep -q '^Label 1' /etc/cups/cups-pdf.conf || echo 'Label 1' >> /etc/cups/cups-pdf.conf

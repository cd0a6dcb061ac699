#!/usr/bin/env bash
# Installs what a new machine lacks, builds the whole suite and runs every test (see README.md).
set -euo pipefail
cd "$(dirname "$0")"
need=()
for p in mono-complete xvfb xauth libxtst6 unixodbc libsqliteodbc gcc libx11-dev; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi
dotnet build Suite.sln -nologo -v q
# The ODBC DSNs the programs name (bin/Database/odbc.ini, over the same SQLite files as the SQL Server stand-in).
export ODBCSYSINI="$PWD/bin/Database"
# The programs' culture, as README's start gives it (Mono shows the currency sign as ¤ without it).
export LANG=en_US.UTF-8
log=$(mktemp)
set +e
# One test project at a time: the programs keep their settings in the one (Mono) registry.
# -noreset: the X server stays up between the host programs that the tests start one after another.
xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" dotnet test Suite.sln --no-build -nologo -m:1 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
set -e
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
echo "$passed passed, $failed failed"
if [ "$passed" -eq 0 ]; then exit 1; fi
exit "$rc"

#!/usr/bin/env bash
# Builds every project of ValvaVan.sln and runs all tests (net48 under Mono, under Xvfb).
# The database tests need the local MariaDB: ValvaVan/Database/start-db.sh starts it and loads the schema.
set -euo pipefail
cd "$(dirname "$0")"
bash ValvaVan/Database/start-db.sh
dotnet build ValvaVan.sln -nologo -v q
log=$(mktemp)
status=0
for t in $(grep -o '"[^"]*Test[^"]*\.csproj"' ValvaVan.sln | tr -d '"' | tr '\\' '/'); do
  xvfb-run -a dotnet test "$t" --no-build -nologo --blame-hang-timeout 10m 2>&1 | tee -a "$log" || status=1
done
passed=$(grep -oE 'Passed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$log" | awk '{s+=$2} END {print s+0}')
rm -f "$log"
echo "$passed passed, $failed failed"
exit $status

#!/usr/bin/env bash
# Builds every project of ValvaVan.sln and runs all tests (net48 under Mono).
# The database tests need the local MariaDB: Database/start-db.sh starts it and loads the schema.
set -euo pipefail
cd "$(dirname "$0")"
if [ -x 001_ValvaVan/Database/start-db.sh ]; then bash 001_ValvaVan/Database/start-db.sh; fi
dotnet build ValvaVan.sln -nologo -v q
tests=$(grep -o '"[^"]*Test[^"]*\.csproj"' ValvaVan.sln | tr -d '"' | tr '\\' '/' || true)
for t in $tests; do
  xvfb-run -a dotnet test "$t" --no-build -nologo
done

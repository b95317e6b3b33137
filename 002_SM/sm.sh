#!/bin/sh
# Starts SM.exe with Mono (build first: dotnet build SM.sln). Makes the database SMDB.accdb,
# a SQLite file, from SMDB.sql next to SM.exe when it is missing (needs Debian's sqlite3).
set -e
cd "$(dirname "$0")/bin/Debug/net48"
if [ ! -f SMDB.accdb ]; then
    sqlite3 SMDB.accdb < SMDB.sql
fi
MONO_IOMAP=all exec mono SM.exe "$@"

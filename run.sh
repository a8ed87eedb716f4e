#!/usr/bin/env bash
# Starts PELNORO: builds it, starts its private MariaDB (loaded with the schema) and the SMTP
# stand-in when they aren't running, then runs the program under Mono.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build src -nologo -v q
./db.sh pelnoro
stubs/smtp/start.sh src/App.config
command -v xdg-open >/dev/null || export PATH=$here/stubs:$PATH
LANG=pt_PT.UTF-8 MONO_IOMAP=all exec mono src/bin/Debug/net48/PELNORO.exe

#!/usr/bin/env bash
# Builds PELNORO and its tests, starts what they use (the private MariaDB with a fresh pelnoro_test,
# the SMTP stand-in on the tests' port) and runs the tests under Mono on a virtual display.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build tests/PELNORO.Tests -nologo -v q
./db.sh pelnoro_test --fresh
stubs/smtp/start.sh tests/PELNORO.Tests/app.config "$here/.data/smtp-test"
# The runner works in the tests' folder, where their settings put the documents.
bin=$here/tests/PELNORO.Tests/bin/Debug/net48
rm -rf "$bin/Documentos" "$here/.data/xdg-open.log"
export PELNORO_MAIL_DIR=$here/.data/smtp-test/mail XDG_OPEN_LOG=$here/.data/xdg-open.log PATH=$here/stubs:$PATH
LANG=pt_PT.UTF-8 MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  "$bin/PELNORO.Tests.dll" "$@"

#!/usr/bin/env bash
# Builds PELNORO and its tests, starts what they use (the private MariaDB with a fresh pelnoro_test,
# the SMTP stand-in on the tests' port) and runs the tests under Mono on a virtual display.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build tests/PELNORO.Tests -nologo -v q
./db.sh pelnoro_test --fresh
stubs/smtp/start.sh tests/PELNORO.Tests/app.config "$here/.data/smtp-test"
run=$here/.data/test-run
rm -rf "$run" && mkdir -p "$run" && cd "$run"
export PELNORO_MAIL_DIR=$here/.data/smtp-test/mail XDG_OPEN_LOG=$run/xdg-open.log PATH=$here/stubs:$PATH
LANG=pt_PT.UTF-8 MONO_IOMAP=all xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  "$here/tests/PELNORO.Tests/bin/Debug/net48/PELNORO.Tests.dll" "$@"

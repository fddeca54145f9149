#!/usr/bin/env bash
# Builds the site and its tests, starts a copy of the site with a fresh database on
# http://127.0.0.1:8181/, runs the tests against it, stops it and prints "N passed, N failed" last.
set -e
here=$(cd "$(dirname "$0")" && pwd)
web=$here/src/DiscMaster/Web
dotnet build -nologo -v q "$web/DiscMaster.Web.csproj"
dotnet build -nologo -v q "$here/tests/DiscMaster.Tests/DiscMaster.Tests.csproj"

copy=$(mktemp -d)
cp -r "$web/." "$copy/"
rm -f "$copy/App_Data/DiscMaster.db"
trap 'PORT=8181 "$here/site.sh" stop; rm -rf "$copy"' EXIT
PORT=8181 WEB_ROOT=$copy "$here/site.sh"

packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
set +e
DISCMASTER_URL=http://127.0.0.1:8181/ DISCMASTER_DB=$copy/App_Data/DiscMaster.db \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    "$here/tests/DiscMaster.Tests/bin/Debug/net48/DiscMaster.Tests.dll" $XUNIT_ARGS | tee "$copy/xunit.log"
set -e
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$copy/xunit.log" | tail -1)
read total errors failed skipped <<< "$(echo "$summary" | grep -o '[0-9]*' | tr '\n' ' ')"
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ "$((errors + failed))" -eq 0 ] && [ "$total" -gt 0 ]

#!/bin/bash
# Builds everything and runs the tests under Mono; ends with the line "N passed, N failed, N skipped".
set -e
cd "$(dirname "$0")"
db/setup.sh
for project in stubs/host/host.csproj stubs/reportws/reportws.csproj stubs/signin/signin.csproj tests/tests.csproj; do
	dotnet build $project -nologo -v q > /tmp/portal-build.log || { cat /tmp/portal-build.log; exit 1; }
done
packages=$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: *//')
set +e
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/tests.dll -noshadow | tee /tmp/portal-tests.log
status=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/portal-tests.log | tail -1 | awk -F'[:,] *' '{print $2-$4-$6-$8 " passed, " $4+$6 " failed, " $8 " skipped"}'
exit $status

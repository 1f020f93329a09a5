#!/bin/bash
# Builds every project of All.sln and runs all tests under Mono, inside a virtual X display.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build All.sln -nologo -v quiet
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -parallel none | tee /tmp/xunit-$$.log
# The summary line in the plain form that CI reads: "N passed, N failed".
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/xunit-$$.log \
    | awk -F'[:,] *' '{ print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 " skipped" }'
rm -f /tmp/xunit-$$.log

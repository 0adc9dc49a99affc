#!/usr/bin/env bash
# Builds everything and runs the tests on Mono: starts the site and the SQL Server stand-in
# (start.sh --detach), runs Tests/ with xunit's console runner, then stops them.
set -euo pipefail
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
cd "$ROOT"
dotnet build Backend.slnx -nologo -v q
export SITE_PORT="${SITE_PORT:-8080}"
./start.sh --detach
trap './start.sh stop' EXIT
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net481 2>/dev/null || ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net4* | tail -1)
MONO_IOMAP=all mono "$runner/xunit.console.exe" Tests/bin/Tests.dll -parallel none -noshadow "$@" | tee /tmp/xunit-out.txt
status=${PIPESTATUS[0]}
# the plain closing line: "N passed, N failed"
awk '/Total:/{gsub(",","");for(i=1;i<=NF;i++){if($i=="Total:")t=$(i+1);if($i=="Errors:")e=$(i+1);if($i=="Failed:")f=$(i+1)}} END{if(t!="")print (t-e-f) " passed, " (e+f) " failed"}' /tmp/xunit-out.txt
exit "$status"

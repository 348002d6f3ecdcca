#!/usr/bin/env bash
# Builds the library and its tests, then runs the tests with mono under a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Gauges.Tests/Gauges.Tests.csproj -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
xvfb-run -a mono "$runner" tests/Gauges.Tests/bin/Release/net48/Gauges.Tests.dll -noshadow -parallel none "$@"

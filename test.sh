#!/bin/bash
# Builds every project and runs all tests (xunit under Mono, windows under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build TexConvGui.slnx -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe | head -1)
export MONO_IOMAP=all
xvfb-run -a mono "$runner" out/Tests.dll -parallel none -noshadow

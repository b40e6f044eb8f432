#!/bin/bash
# Builds every project and runs all tests (xunit under Mono, windows under Xvfb).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build TexConvGui.slnx -nologo -v q
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe | head -1)
export MONO_IOMAP=all
status=0
xvfb-run -a mono "$runner" out/Tests.dll -parallel none -noshadow -xml out/test-results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as E
a = E.parse('out/test-results.xml').getroot().find('assembly')
print(f"{int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {int(a.get('skipped'))} skipped")
PY
exit $status

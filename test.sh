#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (the servers the tests need must be up:
# see README.md, `bash tools/servers.sh start`).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PriraZo.sln -nologo -v q
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/PriraZo.Tests/bin/PriraZo.Tests.dll -noshadow -parallel none -xml tests/PriraZo.Tests/bin/results.xml "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/PriraZo.Tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit ${status:-0}

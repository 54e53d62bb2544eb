#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono (the servers the tests need must be up:
# see README.md, `bash tools/servers.sh start`).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PriraZo.sln -nologo -v q
export MONO_IOMAP=all
# The runner runs beside the tests, in their process and with their configuration: Mono unloads a test
# domain badly (timers and WinForms finalizers left by the tests can end or hang the run before its results).
bin=tests/PriraZo.Tests/bin
cp "$HOME"/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/{xunit.console.exe,*.dll} "$bin/"
cp "$bin/PriraZo.Tests.dll.config" "$bin/xunit.console.exe.config"
rm -f "$bin/results.xml"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin/xunit.console.exe" "$PWD/$bin/PriraZo.Tests.dll" -noshadow -noappdomain -parallel none -xml "$bin/results.xml" "$@" || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/PriraZo.Tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed, {a.get('skipped')} skipped")
PY
exit ${status:-0}

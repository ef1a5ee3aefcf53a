#!/usr/bin/env bash
# Runs the xunit tests (built by `dotnet build Cat1Config.slnx -c ${1:-Release}`) under Mono; needs DISPLAY set.
# Prints "N passed, N failed" from results.xml as its last line; exits non-zero when any failed.
cd "$(dirname "$0")/.."
cfg=${1:-Release}
root=$PWD
export MONO_IOMAP=all LD_LIBRARY_PATH="$root/stubs/bin${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
[ -f stubs/bin/libptyshim.so ] && export LD_PRELOAD="$root/stubs/bin/libptyshim.so"
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
rm -f results.xml
(cd tests/bin/$cfg/net48 && mono "$runner" Tests.dll -xml "$root/results.xml" -parallel none)
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    r = ET.parse("results.xml").getroot()
except Exception:
    print("0 passed, 1 failed"); sys.exit(1)
p = sum(int(a.get("passed", 0)) for a in r.iter("assembly"))
f = sum(int(a.get("failed", 0)) + int(a.get("errors", 0) or 0) for a in r.iter("assembly"))
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY

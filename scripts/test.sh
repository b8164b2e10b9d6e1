#!/usr/bin/env bash
# Installs what is missing, builds, and runs every test under Xvfb with openbox. Its last line
# is "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build TraceabilityProduct.slnx -v q -nologo
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
log=$(mktemp)
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox > /dev/null 2>&1 & sleep 1; timeout 1200 mono "$0" tests/TraceabilityProduct.Tests/bin/Debug/net48/TraceabilityProduct.Tests.dll -noshadow -noappdomain' "$runner" 2>&1 | tee "$log"
summary=$(grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -1)
rm -f "$log"
read -r total errors failed skipped <<< "$(echo "$summary" | grep -oE '[0-9]+' | tr '\n' ' ')"
if [ -z "$summary" ]; then total=0; errors=1; failed=0; skipped=0; fi
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
[ -n "$summary" ] && [ "$((errors + failed))" = 0 ]

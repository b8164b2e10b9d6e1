#!/usr/bin/env bash
# Starts the web API stand-in on 127.0.0.1:5000 (user admin, password admin), then the program;
# under Xvfb with openbox when there is no display.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/TraceabilityProduct.csproj -v q -nologo
python3 stubs/api_server.py 127.0.0.1 5000 admin:admin &
trap "kill $!" EXIT
cd src/bin/Debug/net48
if [ -n "$DISPLAY" ]; then
    mono TraceabilityProduct.exe
else
    xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox > /dev/null 2>&1 & mono TraceabilityProduct.exe'
fi

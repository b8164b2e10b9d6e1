#!/usr/bin/env bash
# Installs the Debian packages the build, the tests and the program need, then starts the
# print spooler with the label printer stand-in (queue "label-printer", jobs appended to
# /tmp/label-printer.zpl).
set -e
cd "$(dirname "$0")/.."
missing=""
for package in mono-complete xvfb openbox libgdiplus cups-daemon cups-client libgtk-3-0; do
    dpkg -s "$package" > /dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing > /dev/null
fi
install -m 0700 stubs/labelfile /usr/lib/cups/backend/labelfile
pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 50); do lpstat -r > /dev/null 2>&1 && break; sleep 0.2; done
lpstat -v label-printer > /dev/null 2>&1 || lpadmin -p label-printer -E -v labelfile:/tmp/label-printer.zpl -m raw 2> /dev/null

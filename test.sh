#!/usr/bin/env bash
# Builds every part and runs all tests. Starts what the tests need, the web host and an X display
# (Xvfb) for the forms, and stops both after.
set -u
cd "$(dirname "$0")"
dotnet build Parts.sln -nologo -v q || exit 1
bash webhost.sh || exit 1
n=90; while [[ -e /tmp/.X$n-lock ]]; do n=$((n + 1)); done
Xvfb :$n -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null; bash webhost.sh stop' EXIT
DISPLAY=:$n dotnet test tests/Tests.csproj --no-build -nologo

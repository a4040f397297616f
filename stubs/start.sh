#!/usr/bin/env bash
# Stand-in for starting Outlook with the add-in: builds, starts the Planner API stand-in on 127.0.0.1:5199
# in the background, then runs the Outlook host stand-in under mono. Arguments go to the host (the user's e-mail).
set -euo pipefail
cd "$(dirname "$0")/.."

API_URL=http://127.0.0.1:5199

dotnet build stubs/PlannerApi/PlannerApi.csproj
dotnet build stubs/OutlookHost/OutlookHost.csproj

dotnet stubs/PlannerApi/bin/Debug/net10.0/PlannerApi.dll --urls "$API_URL" &
API_PID=$!
trap 'kill "$API_PID" 2>/dev/null || true; wait "$API_PID" 2>/dev/null || true' EXIT

until [ "$(curl -s -o /dev/null -w '%{http_code}' "$API_URL/CheckConnection" || true)" = "204" ]; do
  if ! kill -0 "$API_PID" 2>/dev/null; then
    echo "The Planner API stand-in stopped before it answered $API_URL/CheckConnection." >&2
    exit 1
  fi
  sleep 1
done

HOST=(mono stubs/OutlookHost/bin/Debug/net48/OutlookHost.exe "$@")
if [ -z "${DISPLAY:-}" ]; then
  HOST=(xvfb-run -a "${HOST[@]}")
fi
MONO_IOMAP=all "${HOST[@]}"

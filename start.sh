#!/usr/bin/env bash
# Starts the launcher with what it needs from stubs/: the update server stand-in running on this
# machine, http_proxy pointing the launcher's web requests at it, MONO_IOMAP=all for its Windows paths.
# The arguments go to the launcher: --no-gpu-check, --force-limited.
set -u
cd "$(dirname "$0")"
[ -f bin/SolveRen.exe ] || dotnet build SolveRen.slnx -v q || exit 1
port=${UPDATE_SERVER_PORT:-8087}
mono bin/UpdateServer.exe stubs/UpdateServer/www "$port" &
server=$!
trap 'kill $server' EXIT
for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
export http_proxy=http://127.0.0.1:$port MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono bin/SolveRen.exe "$@"; else xvfb-run -a mono bin/SolveRen.exe "$@"; fi

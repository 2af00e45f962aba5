#!/usr/bin/env bash
# Starts the SQL Server stand-in unless one is listening on port 1433, then the program from its
# folder: ./start.sh [item ID]. Build first (see README).
set -e
root=$(cd "$(dirname "$0")" && pwd)
export MONO_IOMAP=all NTLM_USER_FILE="$root/stubs/SqlServer/ntlm.users"
server="$root/stubs/SqlServer/bin/Debug/net48"
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    nohup mono "$server/SqlServer.exe" >> "$server/SqlServer.log" 2>&1 &
    until (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; do sleep 0.2; done
fi
cd "$root/GymSystem/bin/Debug/net48"
exec mono GymSystem.exe "$@"

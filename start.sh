#!/bin/sh
# Starts the cost program in the folder given (default: data/ beside this script), creating
# Robo_DB1.accdb there from 002_cost/Robo_DB1.sql when there is none; an existing one is kept.
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=${1:-$here/data}
mkdir -p "$dir"
cd "$dir"
[ -e Robo_DB1.accdb ] || sqlite3 Robo_DB1.accdb < "$here/002_cost/Robo_DB1.sql"
export LANG=ja_JP.UTF-8 MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
    exec mono "$here/002_cost/bin/Debug/net48/cost.exe"
else
    exec xvfb-run -a mono "$here/002_cost/bin/Debug/net48/cost.exe"
fi

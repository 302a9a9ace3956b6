#!/bin/bash
# Serves the site on 127.0.0.1:8080 until Ctrl-C, then ends both servers.
cd "$(dirname "$0")"
sqlite3 src/App_Data/EvreTix.db < src/App_Data/schema.sql
trap exit INT TERM
trap 'kill $(jobs -p) 2>/dev/null; wait' EXIT
nginx -p "$PWD/" -c nginx.conf &
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
wait

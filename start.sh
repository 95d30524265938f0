#!/usr/bin/env bash
# Serves the site on http://127.0.0.1:8080/ until stopped: fastcgi-mono-server4 behind nginx.
cd "$(dirname "$0")"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c conf/nginx.conf -g 'daemon off;' &
wait

#!/usr/bin/env bash
# Serves the built site in folder $1 (src) at http://127.0.0.1:$2/ (8080) until stopped: the Mono
# FastCGI server on port $2 + 1000 behind nginx. Makes the database from its schema where there is none.
set -e
cd "$(dirname "$0")"
site=$(realpath "${1:-src}") port=${2:-8080} run=$(mktemp -d)
fcgi=$((port + 1000))
[ -f "$site/App_Data/SUJU.db" ] || sqlite3 "$site/App_Data/SUJU.db" < "$site/App_Data/song_lyrics.sql"
sed "s/PORT/$port/; s/FCGI/$fcgi/" nginx.conf > "$run/nginx.conf"
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap 'exit 1' INT TERM
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fcgi &
nginx -c "$run/nginx.conf" -g "daemon off; pid $run/nginx.pid;" &
echo "Serving $site at http://127.0.0.1:$port/"
wait

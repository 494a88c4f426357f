#!/usr/bin/env bash
# Stand-in for IIS, and the site's start: installs what is missing, builds, installs the client
# scripts, makes the database when it is missing, and serves src/ with fastcgi-mono-server4 behind
# nginx on 127.0.0.1:$PORT (8080 by default) until it is stopped.
set -euo pipefail
root=$(cd "$(dirname "$0")/../.." && pwd)
src=$root/src
run=$root/stubs/host/run
port=${PORT:-8080}
fcgi=${FCGI_PORT:-9000}
missing=""
for package in mono-complete mono-fastcgi-server4 nginx-light sqlite3; do
  dpkg -s "$package" >/dev/null 2>&1 || missing="$missing $package"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
dotnet build "$src/FIFTHMVC.csproj"
(cd "$src" && npm ci --no-audit --no-fund)
if [ ! -f "$src/App_Data/FIFTHMVC.db" ]; then
  cat "$src/App_Data/schema.sql" "$root/stubs/SqlServer/seed.sql" | sqlite3 "$src/App_Data/FIFTHMVC.db"
fi
mkdir -p "$run"
sed -e "s|@SRC@|$src|g" -e "s|@RUN@|$run|g" -e "s|@PORT@|$port|g" -e "s|@FCGI@|$fcgi|g" "$root/stubs/host/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$src" /socket=tcp:127.0.0.1:"$fcgi" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
echo "FIFTHMVC: http://127.0.0.1:$port/"
nginx -c "$run/nginx.conf"

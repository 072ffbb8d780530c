#!/usr/bin/env bash
# Builds FendeVio, makes its database from App_Data/Veltafen.sql when absent, and serves it on
# http://127.0.0.1:$PORT/ (8080 by default) through nginx and fastcgi-mono-server4. Ctrl-C stops both.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD
PORT=${PORT:-8080}
FASTCGI_PORT=${FASTCGI_PORT:-9000}
dotnet build src/FendeVio.csproj -nologo -v q
[ -f src/App_Data/Veltafen.db ] || sqlite3 src/App_Data/Veltafen.db < src/App_Data/Veltafen.sql
mkdir -p run
sed -e "s|@PORT@|$PORT|; s|@FASTCGI_PORT@|$FASTCGI_PORT|; s|@RUN@|$root/run|g; s|@ROOT@|$root/src|" nginx.conf > run/nginx.conf
nginx -c "$root/run/nginx.conf" -p "$root/run"
trap 'nginx -c "$root/run/nginx.conf" -p "$root/run" -s stop' EXIT
echo "FendeVio: http://127.0.0.1:$PORT/"
# The native SQLite.Interop.dll in bin/ is found only through LD_LIBRARY_PATH.
LD_LIBRARY_PATH="$root/src/bin" fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:$FASTCGI_PORT

#!/bin/sh
# Builds the page and serves it at http://127.0.0.1:8080/Default.aspx until Ctrl-C.
cd "$(dirname "$0")" && dotnet build || exit 1
rm -f src/App_Data/NORTHWND.MDF && sqlite3 src/App_Data/NORTHWND.MDF < stubs/NORTHWND.sql || exit 1
export MONO_IOMAP=all
nginx -c "$PWD/nginx.conf" -p "$PWD" -g 'daemon off;' & NGINX=$!
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 & FASTCGI=$!
trap 'kill $NGINX $FASTCGI' INT TERM
wait

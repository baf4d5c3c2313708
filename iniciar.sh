#!/usr/bin/env bash
# Construye y arranca el sitio (http://localhost:8080/) y el servicio de respaldo
# (http://localhost:8081/WS_Template.asmx) con fastcgi-mono-server4 detrás de nginx.
# Queda en primer plano; al detenerlo termina lo que arrancó.
set -e
cd "$(dirname "$0")"
dotnet build src/SyleRo.csproj -nologo -v quiet
mkdir -p run
trap 'exit' INT TERM
trap 'kill $(jobs -p) 2>/dev/null' EXIT
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9080 > run/sitio.log 2>&1 &
fastcgi-mono-server4 --applications=/:"$PWD/stubs/WS_Template" --socket=tcp:127.0.0.1:9081 > run/servicio.log 2>&1 &
nginx -p "$PWD/" -c conf/nginx.conf -e stderr -g 'daemon off;' &
wait

#!/usr/bin/env bash
# Instala los paquetes de Debian que el sitio necesita para correr aquí (Mono, su servidor FastCGI
# y nginx); los paquetes NuGet los trae dotnet al construir.
set -euo pipefail
paquetes="mono-devel mono-fastcgi-server4 nginx-light"
if ! dpkg -s $paquetes > /dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $paquetes
fi

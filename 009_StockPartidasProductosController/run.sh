#!/usr/bin/env bash
# Serves this ASP.NET Web API application on http://127.0.0.1:${PORT:-8089}/ (api/stockpartidas) under Mono:
# Debian's xsp4 4.2 stops at start on Mono 6.8 (its TLS code needs Mono.Security classes that Mono 6.8 dropped),
# so the ASP.NET host of the same family, Debian's fastcgi-mono-server4 (mono-fastcgi-server4), runs the
# application behind Debian's nginx (nginx-light). The database is the SQL Server stand-in (Web.config, BAS).
# Needs: apt-get install mono-fastcgi-server4 nginx-light. Usage: bash 009_StockPartidasProductosController/run.sh
# (builds, serves in the foreground until Ctrl-C; PORT and FCGI_PORT choose the ports).
set -euo pipefail
APP=$(cd "$(dirname "$0")" && pwd)
PORT=${PORT:-8089}
FCGI_PORT=${FCGI_PORT:-9089}
RUN=$(mktemp -d /tmp/stockpartidas.XXXXXX)
dotnet build "$APP/StockPartidasProductos.csproj" -nologo -v q >"$RUN/build.log" || { cat "$RUN/build.log"; exit 1; }
cat >"$RUN/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_body_temp_path $RUN/body; fastcgi_temp_path $RUN/fastcgi; proxy_temp_path $RUN/proxy;
  uwsgi_temp_path $RUN/uwsgi; scgi_temp_path $RUN/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $APP;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
export MONO_IOMAP=all
fastcgi-mono-server4 /applications=/:"$APP" /socket=tcp:127.0.0.1:$FCGI_PORT >"$RUN/fastcgi.log" 2>&1 &
fcgi=$!
nginx -c "$RUN/nginx.conf" -p "$RUN" &
web=$!
trap 'kill $web $fcgi 2>/dev/null; wait 2>/dev/null; rm -rf "$RUN"' EXIT INT TERM
echo "serving http://127.0.0.1:$PORT/api/stockpartidas (logs in $RUN)"
wait -n $web $fcgi

#!/usr/bin/env bash
# Builds and starts the site on http://127.0.0.1:$PORT/ (default 8080): nginx in front of
# fastcgi-mono-server4, both in the background. The database (App_Data/DiscMaster.db) is
# created from App_Data/DiscMaster.sql when it is missing.
#   ./site.sh         build, then start
#   ./site.sh stop    stop both
# WEB_ROOT serves another copy of the web root (the tests use one with a fresh database).
set -e
here=$(cd "$(dirname "$0")" && pwd)
web=${WEB_ROOT:-$here/src/DiscMaster/Web}
port=${PORT:-8080}
run=/tmp/discmaster-$port

stop() {
    for p in "$run/mono.pid" "$run/nginx.pid"; do
        [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true
        rm -f "$p"
    done
}
if [ "$1" = stop ]; then stop; exit 0; fi

[ -n "$WEB_ROOT" ] || dotnet build -nologo -v q "$web/DiscMaster.Web.csproj"
[ -f "$web/App_Data/DiscMaster.db" ] || sqlite3 "$web/App_Data/DiscMaster.db" < "$web/App_Data/DiscMaster.sql"

stop
mkdir -p "$run"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $web;
        location / {
            fastcgi_pass 127.0.0.1:$((port + 1000));
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nohup fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:$((port + 1000)) > "$run/mono.log" 2>&1 &
echo $! > "$run/mono.pid"
nginx -c "$run/nginx.conf" -p "$run" 2>/dev/null
for i in $(seq 120); do
    case $(curl -s -o /dev/null -w "%{http_code}" "http://127.0.0.1:$port/") in 000|502) ;; *) break ;; esac
    sleep 1
done
echo "DiscMaster runs at http://127.0.0.1:$port/"

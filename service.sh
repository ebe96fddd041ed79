#!/usr/bin/env bash
# Builds and serves the web service (src/) and the stand-in for the back-office server
# (stubs/backoffice/) with fastcgi-mono-server4 behind nginx on 127.0.0.1.
#   ./service.sh start   build, start both, print the service URL
#   ./service.sh stop    stop what start started
#   ./service.sh test    start, run the tests, stop
set -u
cd "$(dirname "$0")"
top=$(pwd)
run="$top/run"
port=${RALLEVEL_PORT:-8710}
fcgi=${RALLEVEL_FCGI_PORT:-9710}
# The stand-in's port is the one in src/Web.config's URL_WS_RALLEVEL_MOBILE.
backoffice=8711
backoffice_fcgi=9711

stop() {
    [ -f "$run/nginx.pid" ] && nginx -c "$run/nginx.conf" -s stop 2>/dev/null
    for f in "$run"/*.fcgi.pid; do
        [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null && rm -f "$f"
    done
    return 0
}

site() { # root listen-port fastcgi-port
    cat <<CONF
    server {
        listen 127.0.0.1:$2;
        root $1;
        location / {
            fastcgi_pass 127.0.0.1:$3;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
CONF
}

fastcgi() { # name app-dir fastcgi-port
    MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$2" /socket=tcp:127.0.0.1:"$3" \
        > "$run/$1.log" 2>&1 &
    echo $! > "$run/$1.fcgi.pid"
}

start() {
    stop
    dotnet build "$top/src/LordaRen.csproj" -nologo -v q || return 1
    dotnet build "$top/stubs/backoffice/BackOffice.csproj" -nologo -v q || return 1
    mkdir -p "$run/tmp" "$run/logs" "$top/src/nfe"
    cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/logs/error.log;
events { worker_connections 64; }
http {
    access_log $run/logs/access.log;
    client_body_temp_path $run/tmp;
    fastcgi_temp_path $run/tmp;
    proxy_temp_path $run/tmp;
$(site "$top/src" "$port" "$fcgi")
$(site "$top/stubs/backoffice" "$backoffice" "$backoffice_fcgi")
}
CONF
    fastcgi rallevel "$top/src" "$fcgi"
    fastcgi backoffice "$top/stubs/backoffice" "$backoffice_fcgi"
    nginx -c "$run/nginx.conf" || return 1
    url="http://127.0.0.1:$port/Rallevel.asmx"
    for u in "$url" "http://127.0.0.1:$backoffice/BackOffice.asmx"; do
        for i in $(seq 1 60); do
            curl -s -o /dev/null -f "$u" && break
            sleep 1
        done
    done
    echo "$url"
}

case "${1:-start}" in
    start) start ;;
    stop) stop ;;
    test)
        start || { stop; exit 1; }
        dotnet test "$top/tests/LordaRen.Tests.csproj" -nologo
        rc=$?
        stop
        exit $rc ;;
    *) echo "usage: $0 start|stop|test"; exit 2 ;;
esac

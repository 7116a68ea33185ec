#!/usr/bin/env bash
# The project's web host: nginx on 127.0.0.1 port 80 in front of fastcgi-mono-server4, serving
# every web part at http://localhost/<Name>/.
#   bash webhost.sh          starts it (stopping a running one first)
#   bash webhost.sh stop     stops it
# Its working folder is .webhost/ at the checkout's root: logs that the parts write with a
# relative path, and the data copied there at start, live in it.
set -eu
top=$(cd "$(dirname "$0")" && pwd)
run=$top/.webhost

# virtual path : folder, one web application each
apps=(
  /AppState:AppState
  /Ch6VBEx3:Ch6VBEx3
  /FingerService:FingerService
  /LoginServer:LoginServer
  /Ch7CSEx4:Ch7CSEx4
  /ParmEncoder:ParmEncoder
  /RemoteTimeServer:RemoteTimeServer
  /SecuredService:SecuredService
  /VBParmEncoder:VBParmEncoder
  /TipOfTheDay:TipOfTheDay
  /SimpleCalc:stubs/SimpleCalc
  /Ch1WebService:stubs/Ch1WebService
)

stop() {
  if [[ -f $run/nginx.pid ]]; then nginx -c "$run/nginx.conf" -s stop 2>/dev/null || true; fi
  if [[ -f $run/fastcgi.pid ]]; then
    pid=$(cat "$run/fastcgi.pid")
    # killing the server does not end its applications: a touched Web.config ends each one
    # first, which runs its Application_End
    for a in "${apps[@]}"; do touch -c "$top/${a#*:}/Web.config"; done; sleep 2
    kill "$pid" 2>/dev/null || true
    for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
    kill -9 "$pid" 2>/dev/null || true
    rm -f "$run/fastcgi.pid"
  fi
  rm -f "$run/nginx.pid"
}

if [[ ${1:-start} == stop ]]; then stop; exit 0; fi
stop
mkdir -p "$run/tmp"

# data the parts change at run time is copied once, so the tracked files stay as they are
[[ -f $run/tips.xml ]] || cp "$top/TipOfTheDay/tips.xml" "$run/tips.xml"
# the database of AppState, FingerService, LoginServer and SecuredService, made from their schemas
[[ -f $run/parts.db ]] || cat "$top"/{AppState/AppState,FingerService/Residents,LoginServer/UserInfo}.sql | sqlite3 "$run/parts.db"

list=""
for a in "${apps[@]}"; do list+="${list:+,}${a%%:*}:$top/${a#*:}"; done

cat > "$run/nginx.conf" <<EOF
daemon on;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events { }
http {
  access_log off;
  client_body_temp_path $run/tmp;
  fastcgi_temp_path $run/tmp;
  proxy_temp_path $run/tmp;
  uwsgi_temp_path $run/tmp;
  scgi_temp_path $run/tmp;
  server {
    listen 127.0.0.1:80;
    server_name localhost;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
EOF

# a default nginx started by the package's install would hold port 80
if ss -ltn 2>/dev/null | grep -q '127.0.0.1:80 \|0.0.0.0:80 \|\*:80 '; then
  nginx -s stop 2>/dev/null || service nginx stop >/dev/null 2>&1 || true
  sleep 1
fi

cd "$run"
nohup fastcgi-mono-server4 --applications="$list" --socket=tcp:127.0.0.1:9000 \
  --logfile="$run/fastcgi.log" --loglevels=Standard > "$run/fastcgi.out" 2>&1 &
echo $! > "$run/fastcgi.pid"
nginx -c "$run/nginx.conf"

# ready when the first page compiles and answers
for _ in $(seq 120); do
  if curl -sf -o /dev/null "http://localhost/TipOfTheDay/TipOfTheDay.asmx"; then
    echo "web host running at http://localhost/"; exit 0
  fi
  sleep 0.5
done
echo "web host did not answer; see $run" >&2
exit 1

#!/usr/bin/env bash
# Starts TestSys and TestUp on 127.0.0.1: nginx in front of one fastcgi-mono-server4 an application.
# Settings (environment): DATA_DIR (default ~/.testsystem), TESTSYS_PORT (8080), TESTUP_PORT (8081).
# Each application is served from a copy of its folder in DATA_DIR; its SQLite database
# (App_Data/<name>.db) is made from App_Data/schema.sql and seed.sql when absent. Ctrl-C stops it.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
data=$(mkdir -p "${DATA_DIR:-$HOME/.testsystem}" && cd "${DATA_DIR:-$HOME/.testsystem}" && pwd)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
servers=""
for app in "TestSys 003_TestSys/src ${TESTSYS_PORT:-8080}" "TestUp 005_TestUp/src ${TESTUP_PORT:-8081}"; do
  read -r name dir port <<< "$app"
  dest=$data/$name
  db=$dest/App_Data/$name.db
  # Code and views are refreshed on every start; data (database, uploaded tests) only when the database is new.
  keep=(); [ -f "$db" ] && keep=(--exclude=./Models/Tests)
  mkdir -p "$dest"
  tar -C "$root/$dir" --exclude=./obj "${keep[@]}" -cf - . | tar -C "$dest" -xf -
  if [ ! -f "$db" ]; then
    rm -f "$db.new"
    cat "$dest/App_Data/schema.sql" "$dest/App_Data/seed.sql" | sqlite3 "$db.new"
    mv "$db.new" "$db"
  fi
  rm -f "$data/$name.sock"
  LD_LIBRARY_PATH="$dest/bin" MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$dest" \
    /socket=unix:"$data/$name.sock" > "$data/$name.log" 2>&1 &
  pids+=($!)
  servers+="server { listen 127.0.0.1:$port; root $dest; location / {
    include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO \"\";
    fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; fastcgi_pass unix:$data/$name.sock; } }
"
  echo "$name: http://127.0.0.1:$port/"
done
mkdir -p "$data/nginx"
cat > "$data/nginx/nginx.conf" <<CONF
daemon off; pid $data/nginx/nginx.pid; error_log $data/nginx/error.log;
$( [ "$(id -u)" = 0 ] && echo "user root;" )
events {}
http {
  access_log off; client_max_body_size 20m;
  client_body_temp_path $data/nginx/body; fastcgi_temp_path $data/nginx/fastcgi; proxy_temp_path $data/nginx/proxy;
  uwsgi_temp_path $data/nginx/uwsgi; scgi_temp_path $data/nginx/scgi;
  $servers
}
CONF
nginx -c "$data/nginx/nginx.conf" -p "$data/nginx" &
pids+=($!)
wait -n "${pids[@]}"

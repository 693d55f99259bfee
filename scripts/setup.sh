#!/usr/bin/env bash
# Installs what the build, tests and start need (Debian packages), then starts Xvfb and MariaDB on
# loopback if they are not running, and loads db/schema.sql into a fresh database.
set -euo pipefail
cd "$(dirname "$0")/.."

need=()
command -v mono >/dev/null || need+=(mono-devel)
[ -e /usr/lib/mono/4.5/System.Windows.Forms.dll ] || need+=(libmono-system-windows-forms4.0-cil)
command -v Xvfb >/dev/null || need+=(xvfb)
command -v mariadbd >/dev/null || need+=(mariadb-server)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

export DISPLAY="${DISPLAY:-:99}"
if [ "$DISPLAY" = ":99" ] && ! pgrep -f "Xvfb :99" >/dev/null; then
  rm -f /tmp/.X11-unix/X99 /tmp/.X99-lock
  Xvfb :99 -screen 0 1280x900x24 >/dev/null 2>&1 &
  sleep 1
fi

db_dir="${QUARATO_DB_DIR:-/tmp/quarato-mariadb}"
sock="$db_dir/mysqld.sock"
port="${QUARATO_DB_PORT:-3306}"
if ! mariadb-admin --socket="$sock" ping >/dev/null 2>&1; then
  mkdir -p "$db_dir"
  [ -d "$db_dir/mysql" ] || mariadb-install-db --user=root --datadir="$db_dir" >/dev/null
  mariadbd --user=root --datadir="$db_dir" --socket="$sock" --pid-file="$db_dir/mysqld.pid" \
    --bind-address=127.0.0.1 --port="$port" --skip-log-bin >"$db_dir/server.log" 2>&1 &
  for _ in $(seq 1 60); do mariadb-admin --socket="$sock" ping >/dev/null 2>&1 && break; sleep 0.5; done
fi
mariadb --socket="$sock" -e "CREATE DATABASE IF NOT EXISTS quarato CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'quarato'@'127.0.0.1' IDENTIFIED BY 'quarato';
  GRANT ALL ON quarato.* TO 'quarato'@'127.0.0.1';"
mariadb --socket="$sock" quarato < db/schema.sql

#!/usr/bin/env bash
# Starts or stops the local servers that the programs and tests use, all on 127.0.0.1:
#   MariaDB (sql_mode=MSSQL) with its own data folder under $PRIRAZO_RUN (default /tmp/prirazo-run),
#   port $MARIADB_PORT (3307); user sa, password PriraZo.123 (the login the settings and tests use);
#   the SQL Server stand-in (stubs/SqlServer) on port $SQLSERVER_PORT (1433), handing statements to that MariaDB;
#   vsftpd (Debian) as the sellers' FTP server on port $FTP_PORT (2121), anonymous, root folder $RUN/ftp (tools/vsftpd.conf);
#   the PriraZo web service stand-in (stubs/ServicioPriraZo) on port $WS_PORT (8090), files under $RUN/ws.
# Usage: bash tools/servers.sh start|stop
set -euo pipefail
RUN=${PRIRAZO_RUN:-/tmp/prirazo-run}
MARIADB_PORT=${MARIADB_PORT:-3307}
mkdir -p "$RUN"
cd "$(dirname "$0")/.."

wait_port() { for _ in $(seq 1 150); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done; echo "port $1 did not open" >&2; return 1; }

start() {
  if [ ! -d "$RUN/mariadb" ]; then
    mariadb-install-db --no-defaults --datadir="$RUN/mariadb" --auth-root-authentication-method=normal --skip-test-db >"$RUN/mariadb-install.log" 2>&1
  fi
  mariadbd --no-defaults --datadir="$RUN/mariadb" --socket="$RUN/mariadb.sock" --pid-file="$RUN/mariadb.pid" \
    --bind-address=127.0.0.1 --port="$MARIADB_PORT" --sql-mode=MSSQL,PAD_CHAR_TO_FULL_LENGTH --user=root \
    --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    >"$RUN/mariadb.log" 2>&1 &
  echo $! >"$RUN/mariadb.server.pid"
  wait_port "$MARIADB_PORT"
  mariadb --protocol=tcp -h127.0.0.1 -P"$MARIADB_PORT" -uroot -e \
    "CREATE USER IF NOT EXISTS 'sa'@'%' IDENTIFIED BY 'PriraZo.123'; GRANT ALL ON *.* TO 'sa'@'%' WITH GRANT OPTION;"
  # SQL Server stand-in (stubs/SqlServer): TDS on 127.0.0.1:$SQLSERVER_PORT (1433), each statement handed to MariaDB.
  # It runs from a copy of its build output, so that a rebuild of the solution does not touch the running files.
  [ -f stubs/SqlServer/bin/SqlServerStandIn.exe ] || dotnet build stubs/SqlServer/SqlServerStandIn.csproj -v q >"$RUN/sqlserver-build.log" 2>&1
  rm -rf "$RUN/sqlserver-bin" && cp -r stubs/SqlServer/bin "$RUN/sqlserver-bin"
  mono "$RUN/sqlserver-bin/SqlServerStandIn.exe" "${SQLSERVER_PORT:-1433}" "$MARIADB_PORT" >"$RUN/sqlserver.log" 2>&1 &
  echo $! >"$RUN/sqlserver.server.pid"
  wait_port "${SQLSERVER_PORT:-1433}"
  # FTP (vsftpd, tools/vsftpd.conf): anonymous read/write under $RUN/ftp, whose folders the tries and tests make.
  mkdir -p "$RUN/ftp" "$RUN/vsftpd-empty" && chmod 755 "$RUN/ftp" "$RUN/vsftpd-empty"
  vsftpd tools/vsftpd.conf -oanon_root="$RUN/ftp" -osecure_chroot_dir="$RUN/vsftpd-empty" -olisten_port="${FTP_PORT:-2121}" \
    -ovsftpd_log_file="$RUN/vsftpd.log" >"$RUN/vsftpd.out" 2>&1 &
  echo $! >"$RUN/vsftpd.server.pid"
  wait_port "${FTP_PORT:-2121}"
  # PriraZo web service stand-in (stubs/ServicioPriraZo): SOAP file service on 127.0.0.1:$WS_PORT, files under $RUN/ws.
  [ -f stubs/ServicioPriraZo/bin/ServicioPriraZoStandIn.exe ] || dotnet build stubs/ServicioPriraZo/ServicioPriraZoStandIn.csproj -v q >"$RUN/ws-build.log" 2>&1
  rm -rf "$RUN/ws-bin" && cp -r stubs/ServicioPriraZo/bin "$RUN/ws-bin"
  mono "$RUN/ws-bin/ServicioPriraZoStandIn.exe" "${WS_PORT:-8090}" "$RUN/ws" >"$RUN/ws.log" 2>&1 &
  echo $! >"$RUN/ws.server.pid"
  wait_port "${WS_PORT:-8090}"
}

stop() {
  for f in "$RUN"/*.server.pid; do
    [ -f "$f" ] || continue
    kill "$(cat "$f")" 2>/dev/null || true
    rm -f "$f"
  done
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac

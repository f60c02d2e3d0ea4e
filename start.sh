#!/usr/bin/env bash
# Starts ResMangSys at http://127.0.0.1:8080/: installs what is missing, builds, starts MariaDB (database
# ResMang, loaded from src/App_Data/ResMang.sql when new), the SQL Server stand-in (stubs/SqlServer),
# fastcgi-mono-server4 and nginx. MariaDB, the stand-in and nginx are left running
# when they already run; the site itself is restarted.
set -e
cd "$(dirname "$0")"
root=$PWD
logs=${RESMANG_LOGS:-/tmp/resmang}
mkdir -p "$logs"
up() { (echo > "/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

pkgs="mono-complete mono-fastcgi-server4 nginx-light mariadb-server curl procps"
if ! dpkg -s $pkgs > /dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $pkgs
fi
export MSBUILDDISABLENODEREUSE=1 DOTNET_CLI_TELEMETRY_OPTOUT=1
dotnet build src -nologo -v q -p:UseSharedCompilation=false
dotnet build stubs/SqlServer -nologo -v q -p:UseSharedCompilation=false -o stubs/SqlServer/bin/out

up 3306 || service mariadb start
if ! mariadb -e "use ResMang" 2> /dev/null; then
    mariadb -e "create database ResMang character set utf8mb4;
        create user if not exists 'resmang'@'127.0.0.1' identified by 'resmang';
        grant all on ResMang.* to 'resmang'@'127.0.0.1';"
    mariadb ResMang < src/App_Data/ResMang.sql
fi

up 1433 || { nohup dotnet stubs/SqlServer/bin/out/SqlServer.dll > "$logs/sqlserver.log" 2>&1 & }
# The site is started anew, so that it runs this build (Mono crashes when it reloads a changed site).
pkill -f fastcgi-mono-server4.exe && while up 9000; do sleep 1; done
(cd "$logs" && { nohup fastcgi-mono-server4 /applications=/:"$root/src" /socket=tcp:127.0.0.1:9000 > fastcgi.log 2>&1 & })
cat > /etc/nginx/conf.d/resmang.conf <<CONF
server {
    listen 127.0.0.1:8080;
    root $root/src;
    location = / { return 302 /Default.aspx; }
    location ~* ^/(bin|obj|App_Data)/ { return 404; }
    location / {
        include /etc/nginx/fastcgi_params;
        fastcgi_param PATH_INFO "";
        fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        fastcgi_pass 127.0.0.1:9000;
    }
}
CONF
if pgrep -x nginx > /dev/null; then nginx -s reload; else nginx; fi

for i in $(seq 1 120); do
    curl -sf -o /dev/null http://127.0.0.1:8080/Default.aspx && { echo "ResMangSys: http://127.0.0.1:8080/"; exit 0; }
    sleep 1
done
echo "ResMangSys did not answer; see $logs" >&2
exit 1

#!/bin/bash
# 安装 Mono、Xvfb、PostgreSQL、socat 和中文字体（Debian 包），启动 PostgreSQL，建好数据库 scale 和测试用的 scale_test
set -e
cd "$(dirname "$0")/.."
pkgs="mono-complete xvfb xauth socat gcc postgresql fonts-wqy-microhei"
if ! dpkg -s $pkgs >/dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $pkgs
fi
#上次被杀掉的服务器会留下锁文件，其中的进程号可能已被别的进程占用
if ! pg_isready -q -h localhost; then
    rm -f /var/run/postgresql/.s.PGSQL.*.lock /var/lib/postgresql/*/main/postmaster.pid
    service postgresql start
fi
for i in $(seq 30); do pg_isready -q -h localhost && break; sleep 1; done
sql() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(sql "select 1 from pg_roles where rolname='scale'")" = 1 ] || sql "create role scale login password 'scale'"
#程序用 scale，测试用 scale_test
for db in scale scale_test; do
    [ "$(sql "select 1 from pg_database where datname='$db'")" = 1 ] && continue
    sql "create database $db owner scale"
    PGPASSWORD=scale psql -q -h localhost -U scale -d $db -v ON_ERROR_STOP=1 -f src/DataBase/Scale.sql
done
gcc -shared -fPIC -O2 -o stubs/scale/ptyserial.so stubs/scale/ptyserial.c -ldl

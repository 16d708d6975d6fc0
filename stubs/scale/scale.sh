#!/bin/bash
# 地磅称重仪表的替代品：用 socat 建一对伪终端，一端链接到 Config.xml 的 PortName（默认 /tmp/scale-port），
# 另一端每 0.2 秒写一帧重量（一行，带符号的公斤数，如 +015000）。重量取自文件 /tmp/scale-weight，
# 两次称重之间可改：echo 5000 > /tmp/scale-weight
# 用法：stubs/scale/scale.sh [重量] [端口路径]
echo "${1:-0}" > /tmp/scale-weight
port=${2:-/tmp/scale-port}
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$port.indicator" &
trap 'kill $!' EXIT
while [ ! -e "$port.indicator" ]; do sleep 0.1; done
exec 3> "$port.indicator"
while sleep 0.2; do printf '%+07d\r\n' "$(cat /tmp/scale-weight)" >&3; done

#!/bin/bash
# 启动：准备数据库，构建，启动地磅仪表的替代品（重量为第一个参数，默认 15000 公斤），再用 Mono 运行程序
# （有 DISPLAY 时在该显示上，否则在 Xvfb 中）。程序目录中没有 Config.xml 时，建一个串口指向替代品的。
set -e
cd "$(dirname "$0")/.."
bash tools/setup.sh
dotnet build src/Scale.csproj
# 替代品一直运行（重新登录会另起一个程序进程），停止：pkill -f scale.sh
if [ -e /tmp/scale-port ]; then echo "${1:-15000}" > /tmp/scale-weight; else stubs/scale/scale.sh "${1:-15000}" /tmp/scale-port & fi
cd src/bin/Debug/net48
[ -f Config.xml ] || echo '<CONFIG name="WeightSystem"><WEIGHT Name="" PortName="/tmp/scale-port" BaudRate="9600" DataBits="8" StopBits="1" Parity="0" Interval="50" TimeOut="100" /></CONFIG>' > Config.xml
export MONO_IOMAP=all LD_PRELOAD=$PWD/../../../../stubs/scale/ptyserial.so
if [ -n "$DISPLAY" ]; then mono Scale.exe; else xvfb-run -a -s "-screen 0 1280x800x24" mono Scale.exe; fi

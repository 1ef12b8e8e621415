#!/usr/bin/env bash
# The start: builds everything, starts the shop site stand-in (stubs/ShopServer) on 127.0.0.1, then
# runs the example with http_proxy pointing at it; the example hands the app to the stand-in device.
# Type device commands on standard input (see README.md), quit to end; the server stops with it.
set -e
here=$(cd "$(dirname "$0")" && pwd)
PORT=5087
build=$(dotnet build "$here/Talnovel.slnx" -nologo -v q 2>&1) || { echo "$build"; exit 1; }
dotnet "$here/stubs/ShopServer/bin/Debug/net10.0/ShopServer.dll" --urls "http://127.0.0.1:$PORT" >/dev/null 2>&1 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 100); do (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break; sleep 0.1; done
http_proxy="http://127.0.0.1:$PORT" dotnet "$here/example/bin/Debug/net10.0/example.dll"

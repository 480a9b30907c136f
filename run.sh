#!/usr/bin/env bash
# Murshid on this machine: "./run.sh start" runs the app on the console device against the service
# stand-in; "./run.sh test" builds and runs every test. Both make the self-signed localhost
# certificate in .cert/ when none is there and point the app and the service at each other.
set -euo pipefail
cd "$(dirname "$0")"
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
case "${1:-}" in start|test) ;; *) echo "usage: ./run.sh start | test" >&2; exit 2 ;; esac
# Built first: the settings below would send NuGet's requests to the service stand-in too.
dotnet build Murshid.slnx -v q -nologo >&2
mkdir -p .cert
if [ ! -f .cert/localhost.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
    -addext subjectAltName=DNS:localhost -addext basicConstraints=critical,CA:TRUE \
    -keyout .cert/localhost.key -out .cert/localhost.crt 2>/dev/null
fi
export SSL_CERT_FILE="$PWD/.cert/localhost.crt"
export Kestrel__Certificates__Default__Path="$PWD/.cert/localhost.crt"
export Kestrel__Certificates__Default__KeyPath="$PWD/.cert/localhost.key"
export ASPNETCORE_URLS="https://localhost:5443;http://localhost:5080"
export MURSHID_SERVICE_URL="https://localhost:5443/MurshidService.svc"
export MURSHID_SERVICE_USERNAME="SERVICE_USERNAME" MURSHID_SERVICE_PASSWORD="SERVICE_PASSWORD"
export http_proxy="http://localhost:5080"
unset https_proxy HTTPS_PROXY no_proxy NO_PROXY

case "${1:-}" in
start)
  dotnet stubs/Service/bin/Debug/net10.0/Service.dll >/dev/null &
  service=$!
  trap 'kill $service 2>/dev/null' EXIT
  for _ in $(seq 100); do (echo >/dev/tcp/localhost/5080) 2>/dev/null && break; sleep 0.2; done
  dotnet stubs/Device/bin/Debug/net10.0/Device.dll
  ;;
test)
  dotnet test tests/Murshid.Tests --no-build -nologo
  ;;
esac

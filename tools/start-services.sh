#!/usr/bin/env bash
# Starts the stand-ins of the outside services on 127.0.0.1 (see README): stubs/Services/http_standin.py on
# 14380 and 14381 (internet check, SMS and WhatsApp gateways, help page; requests kept in $data/http-requests.log)
# and the software update FTP server (Debian's python3-pyftpdlib, installed when missing) on port 21, serving
# $data/ftp (the release files under /releases) to the user and password frmUpdateSoftware logs in with (the
# SoftwareUpdateFtpUser and SoftwareUpdateFtpPassword settings of 001_GENERAL/App.config).
# Data folder: STANDINS_DATA (/tmp/standins). Safe to run again.
set -eu
cd "$(dirname "$0")/.."
data=${STANDINS_DATA:-/tmp/standins}
mkdir -p "$data/ftp/releases"
if ! /usr/bin/python3 -c "import pyftpdlib" 2>/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq python3-pyftpdlib >/dev/null
fi
up() { (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null; }
if ! up 14380; then
  nohup /usr/bin/python3 stubs/Services/http_standin.py --port 14380 --port 14381 --log "$data/http-requests.log" \
    > "$data/http.log" 2>&1 &
  echo $! > "$data/http.pid"
fi
if ! up 21; then
  nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d "$data/ftp" -u "<ftp-user>" -P "<ftp-password>" \
    > "$data/ftp.log" 2>&1 &
  echo $! > "$data/ftp.pid"
fi
for i in $(seq 1 40); do
  if up 14380 && up 21; then echo "HTTP stand-in on 127.0.0.1:14380,14381, FTP on 127.0.0.1:21 (data: $data)"; exit 0; fi
  sleep 0.25
done
echo "stand-ins did not start; see $data/http.log and $data/ftp.log" >&2; exit 1

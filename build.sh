#!/usr/bin/env bash
# Installs what the site needs where it is missing (Debian's packages), then builds it into src/bin.
set -e
cd "$(dirname "$0")"
packages="mono-devel mono-fastcgi-server4 libmono-sqlite4.0-cil nginx-light sqlite3 curl"
dpkg -s $packages >/dev/null 2>&1 || {
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages
}
dotnet build src -nologo -v q

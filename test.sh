#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, MariaDB), starts MariaDB on 127.0.0.1, loads fresh
# databases, builds everything and runs the tests under Xvfb. Run as root.
# `bash test.sh db` stops after the databases, which the example then uses.
set -euo pipefail
cd "$(dirname "$0")"

pakiety=(mono-devel libmono-system-windows-forms4.0-cil xvfb xauth mariadb-server)
if ! dpkg -s "${pakiety[@]}" >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${pakiety[@]}" >/dev/null
fi

# Debian's server listens on 127.0.0.1 only; root reaches it over the socket.
mysqladmin -uroot ping >/dev/null 2>&1 || service mariadb start
mysql -uroot <<'SQL'
DROP DATABASE IF EXISTS dokument_erp;
CREATE DATABASE dokument_erp CHARACTER SET utf8mb4;
DROP DATABASE IF EXISTS dokument_remote;
CREATE DATABASE dokument_remote CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'dokument'@'%' IDENTIFIED BY 'dokument';
GRANT ALL ON dokument_erp.* TO 'dokument'@'%';
GRANT ALL ON dokument_remote.* TO 'dokument'@'%';
SQL
mysql -uroot dokument_erp < DokumentLibraryCore/ApiLocationList.sql
mysql -uroot dokument_remote < stubs/remote.sql
[ "${1:-}" = db ] && exit 0

dotnet build DokumentLibrary.sln -nologo -v q
runner=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
xvfb-run -a mono "$runner" tests/bin/Debug/net48/DokumentLibrary.Tests.dll

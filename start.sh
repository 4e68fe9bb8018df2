#!/bin/bash
# Starts everything the application needs on this machine.
set -e
cd "$(dirname "$0")"
db/setup.sh
echo "PostgreSQL: database portalcorredores on 127.0.0.1:5432"
# Report web service stand-in, in the background, on the port and with the user and password web/web.config names.
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" web/web.config; }
dotnet build stubs/reportws/reportws.csproj -nologo -v q > /tmp/portal-reportws-build.log || { cat /tmp/portal-reportws-build.log; exit 1; }
nohup mono web/bin/reportws.exe "$(setting ws_rpt_comisiones.Port)" "$(setting ws_rpt_comisiones.Username)" "$(setting ws_rpt_comisiones.Password)" > /tmp/portal-reportws.log 2>&1 &
echo "Report stand-in: http://127.0.0.1:$(setting ws_rpt_comisiones.Port)/ (pid $!, output in /tmp/portal-reportws.log)"

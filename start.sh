#!/bin/bash
# Starts everything the application needs on this machine: PostgreSQL, the report stand-in, then the web
# application (built, on the host stand-in, in the background) on 127.0.0.1, port 8080 or the first argument.
set -e
cd "$(dirname "$0")"
port=${1:-8080}
db/setup.sh
echo "PostgreSQL: database portalcorredores on 127.0.0.1:5432"
# Report web service stand-in, in the background, on the port and with the user and password web/web.config names.
setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" web/web.config; }
dotnet build stubs/reportws/reportws.csproj -nologo -v q > /tmp/portal-reportws-build.log || { cat /tmp/portal-reportws-build.log; exit 1; }
nohup mono web/bin/reportws.exe "$(setting ws_rpt_comisiones.Port)" "$(setting ws_rpt_comisiones.Username)" "$(setting ws_rpt_comisiones.Password)" > /tmp/portal-reportws.log 2>&1 &
echo "Report stand-in: http://127.0.0.1:$(setting ws_rpt_comisiones.Port)/ (pid $!, output in /tmp/portal-reportws.log)"
# The web application, the host stand-in and the portal's sign-in stand-in (it takes the broker and goes on to comisiones.aspx).
for project in src/PortalCorredores.csproj stubs/host/host.csproj stubs/signin/signin.csproj; do
	dotnet build $project -nologo -v q > /tmp/portal-build.log || { cat /tmp/portal-build.log; exit 1; }
done
nohup mono web/bin/host.exe $port > /tmp/portal-host.log 2>&1 &
pid=$!
until grep -q listening /tmp/portal-host.log; do
	kill -0 $pid 2> /dev/null || { cat /tmp/portal-host.log; exit 1; }
	sleep 1
done
echo "Web application: http://127.0.0.1:$port/ (host PID $pid, log /tmp/portal-host.log; stop it with: kill $pid)"
echo "Sign-in: http://127.0.0.1:$port/signin.aspx (then the commissions page, comisiones.aspx)"

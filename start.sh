#!/bin/bash
# Starts everything the application needs on this machine.
set -e
cd "$(dirname "$0")"
db/setup.sh
echo "PostgreSQL: database portalcorredores on 127.0.0.1:5432"
# The portal's sign-in stand-in, served by the web application (the host): it takes the broker and goes on to comisiones.aspx.
dotnet build stubs/signin/signin.csproj -nologo -v q > /tmp/portal-signin-build.log || { cat /tmp/portal-signin-build.log; exit 1; }
echo "Sign-in: http://127.0.0.1:${1:-8080}/signin.aspx (then the commissions page, comisiones.aspx)"

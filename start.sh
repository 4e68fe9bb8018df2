#!/bin/bash
# Starts everything the application needs on this machine.
set -e
cd "$(dirname "$0")"
db/setup.sh
echo "PostgreSQL: database portalcorredores on 127.0.0.1:5432"

#!/usr/bin/env bash
# Builds the program and starts it under Mono (through xvfb-run when there is no display).
set -euo pipefail
cd "$(dirname "$0")"

if ! mysqladmin ping >/dev/null 2>&1; then
  service mariadb start || (mysqld_safe >/dev/null 2>&1 &)
  for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi

# --- DATABASE: create the database from the schema when it is absent (schema comes later) ---

dotnet build QualeTra.csproj
cmd=(mono bin/Debug/net48/QualeTra.exe "$@")
[ -z "${DISPLAY:-}" ] && cmd=(xvfb-run -a "${cmd[@]}")
MONO_IOMAP=all exec "${cmd[@]}"

#!/usr/bin/env bash
# Builds ISFactory and runs its tests (./run.sh test) or starts the program (./run.sh start).
# Installs what is missing (Debian packages), starts PostgreSQL and creates the role and database
# `isfactory` when they are missing.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-complete)
command -v xvfb-run >/dev/null || need+=(xvfb)
command -v xauth >/dev/null || need+=(xauth)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/x86_64-linux-gnu/libgdiplus.so.0 ] || [ -e /usr/lib/aarch64-linux-gnu/libgdiplus.so.0 ] || need+=(libgdiplus)
ls /usr/lib/postgresql/*/bin/postgres >/dev/null 2>&1 || need+=(postgresql)
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

[ -n "$(pg_lsclusters -h)" ] || pg_createcluster "$(ls /usr/lib/postgresql | sort -V | tail -1)" main >/dev/null
cluster=$(pg_lsclusters -h | awk 'NR==1 {print $1" "$2}')
# shellcheck disable=SC2086
pg_ctlcluster $cluster start 2>/dev/null || true
for _ in $(seq 30); do pg_isready -q -h localhost && break; sleep 1; done
psql_admin() { su postgres -c "psql -qtAc \"$1\""; }
[ "$(psql_admin "SELECT 1 FROM pg_roles WHERE rolname='isfactory'")" = 1 ] \
    || psql_admin "CREATE ROLE isfactory LOGIN PASSWORD 'isfactory'"
[ "$(psql_admin "SELECT 1 FROM pg_database WHERE datname='isfactory'")" = 1 ] \
    || psql_admin "CREATE DATABASE isfactory OWNER isfactory"

dotnet build ISFactory.sln -nologo -v q -clp:ErrorsOnly
export MONO_IOMAP=all

case "${1:-test}" in
    test)
        runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
        xvfb-run -a mono "$runner" tests/bin/Debug/net48/ISFactory.Tests.dll -parallel none -noshadow
        ;;
    start)
        if [ -n "${DISPLAY:-}" ]; then
            mono src/bin/Debug/net48/ISFactory_nHib.exe
        else
            xvfb-run -a mono src/bin/Debug/net48/ISFactory_nHib.exe
        fi
        ;;
    *)
        echo "usage: $0 [test|start]" >&2
        exit 2
        ;;
esac

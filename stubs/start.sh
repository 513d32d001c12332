#!/bin/bash
# Starts advchange on the stand-in for Windows (Linux, Mono): builds it when it is not built, seeds
# HKCU\Control Panel\Desktop\WindowMetrics into Mono's registry when the key is absent, then runs
# the program as the only process of its own PID namespace, so that its Apply (which ends every
# process that does not respond, and under Mono none does) sees nothing but itself.
# Arguments are handed on to the program (autostart). It needs an X display: xvfb-run -a where
# there is none.
set -e
cd "$(dirname "$0")/.."
[ -f src/bin/Debug/advchange.exe ] || xbuild /nologo /verbosity:quiet src/advchange.csproj
metrics="$HOME/.mono/registry/CurrentUser/control panel/desktop/windowmetrics"
if [ ! -f "$metrics/values.xml" ]; then
    mkdir -p "$metrics"
    cp stubs/windowmetrics.xml "$metrics/values.xml"
fi
exec unshare --pid --fork --mount-proc env LD_LIBRARY_PATH="$PWD/stubs" mono src/bin/Debug/advchange.exe "$@"

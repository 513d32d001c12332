#!/bin/bash
# Builds the program, the user32 stand-in and the tests, then runs every test under Xvfb with a
# fresh HOME, as the only process of its own PID namespace (see ../shared/PLATFORM.md: Apply would
# otherwise end the machine's other processes).
set -e
cd "$(dirname "$0")/.."
xbuild /nologo /verbosity:quiet tests/advchange.Tests.csproj
export HOME="$(mktemp -d)"
exec xvfb-run -a unshare --pid --fork --mount-proc env LD_LIBRARY_PATH="$PWD/stubs" \
    mono /usr/lib/nunit/nunit-console.exe -nologo -noresult tests/bin/Debug/advchange.Tests.dll "$@"

#!/bin/bash
# Builds the solution and runs every test under Xvfb and Mono; reruns (at most 3 times in all)
# when an X connection was reset ("Could not open display", "Could not set X locale modifiers") or Mono's
# test host died in native code (seen once as "malloc(): unaligned tcache chunk detected", not reproduced).
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# The print previews need the CUPS scheduler (.ci/run installs it with its PDF printer).
pgrep -x cupsd >/dev/null || ! command -v cupsd >/dev/null || cupsd
export XDG_DATA_HOME="$(mktemp -d)"
log="$(mktemp)"
for try in 1 2 3; do
    xvfb-run -a -s "-screen 0 1400x900x24" dotnet test tests/Tests.csproj "$@" 2>&1 | tee "$log"
    status=${PIPESTATUS[0]}
    grep -qE "Could not open display|Could not set X locale modifiers|Test host process crashed" "$log" || break
done
exit $status

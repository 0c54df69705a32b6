#!/usr/bin/env bash
# appTIIE2 under Mono. "bash run.sh test" builds the program and runs its tests under Xvfb;
# "bash run.sh start" builds it and starts it with the device stand-in plugged in.
set -eu
cd "$(dirname "$0")"
work=$(mktemp -d)
# Mono sets DTR and RTS when it opens a serial port, which a pty refuses: that call is mapped to
# one that succeeds.
sed 's|^\(\s*\)<dllmap dll="MonoPosixHelper"|\1<dllmap dll="MonoPosixHelper" os="!windows"><dllentry dll="libc.so.6" name="set_signal" target="isatty"/></dllmap>\n&|' \
    /etc/mono/config > "$work/config"
export MONO_CONFIG="$work/config" MONO_IOMAP=all ALSA_CONFIG_PATH="/usr/share/alsa/alsa.conf:$PWD/stubs/asound-null.conf"
case "${1:-}" in
test)
    dotnet build tests/appTIIE2.Tests
    HOME="$work" MONO_REGISTRY_PATH="$work/registry" xvfb-run -a -s "-screen 0 1400x900x24" \
        dotnet test tests/appTIIE2.Tests --no-build --logger "trx;LogFileName=results.trx" "${@:2}" ;;
start)
    dotnet build src
    python3 stubs/tiie2_device.py &
    trap "kill $!" EXIT
    mono src/bin/Debug/net48/appTIIE2.exe ;;
*)
    echo "usage: bash run.sh test|start" >&2
    exit 2 ;;
esac

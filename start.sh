#!/usr/bin/env bash
# Starts HTML-publication as its users do: from the root folder of a publication laid out from
# stubs/publication/ and the program's build output, with the real Apache and MariaDB of Debian.
# Usage: bash start.sh [/hidden | /share | /unshare]   (see README, "Start")
set -eu
repo=$(cd "$(dirname "$0")" && pwd)
publication=${PUBLICATION:-$repo/publication}
missing=$(for package in mono-devel make gcc xvfb apache2 mariadb-server trayer xdotool curl; do
    dpkg -s "$package" > /dev/null 2>&1 || echo "$package"; done)
if [ -n "$missing" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing > /dev/null
fi
# Apache started by root runs as www-data, which must be able to enter the publication.
if [ -z "${PUBLICATION:-}" ] && [ "$(id -u)" = 0 ] && ! runuser -u www-data -- test -x "$repo"; then
    publication=/var/tmp/html-publication
fi
make -s -C "$repo/stubs/native"
dotnet build "$repo/BSPStarter/HTML-publication.csproj" -nologo -v q
sh "$repo/stubs/publication/layout.sh" "$publication" "$repo/BSPStarter/bin/Debug/net48"
cd "$publication"
export LD_LIBRARY_PATH="$repo/stubs/native${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
# On the given display, or on a new Xvfb one; trayer is the tray that shows the icon, started
# unless one runs on that display.
if [ -z "${DISPLAY:-}" ]; then
    number=99
    while [ -e "/tmp/.X11-unix/X$number" ]; do number=$((number + 1)); done
    Xvfb ":$number" -screen 0 1024x768x24 -nolisten tcp > /dev/null 2>&1 &
    trap "kill $!" EXIT
    export DISPLAY=":$number"
    sleep 1
fi
for pid in $(pgrep -x trayer); do
    grep -qzx "DISPLAY=$DISPLAY" "/proc/$pid/environ" 2> /dev/null && tray=$pid
done
[ -n "${tray:-}" ] || trayer --edge top --align right --widthtype request --height 24 &
echo "HTML-publication on display $DISPLAY"
mono HTML-publication.exe "$@"

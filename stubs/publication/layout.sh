#!/bin/sh
# Lays out a publication folder TARGET as users have it (Apache2.4/, MySQL Server 8.0/, www/ and
# the program beside them) from these stand-ins and the program's build output BUILD, plus the
# links that Mono needs (README, "The publication folder"): usage: layout.sh TARGET BUILD
set -eu
here=$(dirname "$(readlink -f "$0")")
target=$1
build=$2
mkdir -p "$target"
cp -R "$here/Apache2.4" "$here/MySQL Server 8.0" "$here/www" "$here/browser.sh" "$target/"
cp -R "$build/." "$target/"
cd "$target"
mkdir -p data
# The program opens this file through FileStream, where a backslash path is one file name.
ln -sfn "Apache2.4/conf/httpd.conf" 'Apache2.4\conf\httpd.conf'
# Mono resolves .\httpd.exe and .\mysqld.exe against the program's current folder, and keeps
# the last backslash of their working folders.
ln -sfn bin 'Apache2.4/bin\'
ln -sfn bin 'MySQL Server 8.0/bin\'
ln -sfn "Apache2.4/bin/httpd.exe" httpd.exe
ln -sfn "MySQL Server 8.0/bin/mysqld.exe" mysqld.exe
# Where Mono looks for the URLs given to Process.Start: the portal on each port of the range,
# by localhost and by the machine name, and the Help link in English and in the language of the
# regional settings.
setting() { sed -n "s#.*key=\"$1\" value=\"\([0-9]*\)\".*#\1#p" HTML-publication.exe.config; }
mkdir -p "http:/localhost" "http:/$(hostname)"
for port in $(seq "$(setting BS_Publication_Port_Start)" "$(setting BS_Publication_Port_End)"); do
    ln -sfn "$PWD/browser.sh" "http:/localhost:$port"
    ln -sfn "$PWD/browser.sh" "http:/$(hostname):$port"
done
locale=${LC_ALL:-${LC_MESSAGES:-${LANG:-}}}
for language in en $(printf '%s' "$locale" | sed -n 's#^\([a-z][a-z]\)[_.@].*#\1#p'); do
    mkdir -p "http:/localhost/wiki/user/doku.php/$language/manual"
    ln -sfn "$PWD/browser.sh" "http:/localhost/wiki/user/doku.php/$language/manual/html"
done

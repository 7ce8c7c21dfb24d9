#!/bin/sh
# Stand-in for the web browser. Mono runs a URL given to Process.Start as a file relative to the
# current folder (http://localhost:8081 as ./http:/localhost:8081), so the layout links such
# names here. Each URL is appended to browser.log in the publication root with what fetching it
# gave; only hosts that resolve to a loopback address are fetched.
root=$(dirname "$(readlink -f "$0")")
url=$(printf '%s' "$0" | sed 's#^\(.*/\)\{0,1\}\(https\{0,1\}\):/*#\2://#')
host=$(printf '%s' "$url" | sed -e 's#^[a-z]*://##' -e 's#[:/].*##')
address=$(getent ahosts "$host" | awk 'NR == 1 { print $1 }')
case "$address" in
    127.*|::1)
        page=$(curl -s -m 10 -w '\n%{http_code}' "$url")
        if [ $? -eq 0 ]; then
            status=$(printf '%s' "$page" | tail -n 1)
            title=$(printf '%s' "$page" | sed -n 's#.*<title>\(.*\)</title>.*#\1#p' | head -n 1)
            result="HTTP $status, title: $title"
        else
            result="nothing answered"
        fi ;;
    *)
        result="not fetched: $host is not a loopback address" ;;
esac
echo "$(date '+%F %T') $url -> $result" >> "$root/browser.log"

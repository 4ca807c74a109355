#!/usr/bin/env bash
# Builds the site, serves a copy of it on port 8180, and checks each job
# through curl. Last line: "N passed, N failed"; exits non-zero on a failure.
cd "$(dirname "$0")/.."
bash build.sh || exit 1
t=$(mktemp -d)
cp -r src "$t/site" && rm -f "$t/site/App_Data/SUJU.db"
bash serve.sh "$t/site" 8180 > "$t/serve.log" 2>&1 &
trap "kill $!" EXIT
B=http://127.0.0.1:8180 passed=0 failed=0
get() { page=$(curl -s -b "$t/jar" -c "$t/jar" "$B$1"); }
has() { for text; do grep -qF -- "$text" <<< "$page" || return 1; done; }
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
# The first request compiles the site.
for i in $(seq 120); do curl -sf -o /dev/null $B/About && break; sleep 1; done
layout='<a href="./">Home</a> | <a href="About">About</a> | <a href="Contact">Contact</a>'

get /About
check "/About is served through the friendly URLs in Site.Master's layout" 'has "<h1>About</h1>" "$layout"'
get /Contact
check "/Contact is served through the friendly URLs in Site.Master's layout" 'has "<h1>Contact</h1>" "$layout"'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]

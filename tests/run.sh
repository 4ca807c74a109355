#!/usr/bin/env bash
# Builds the site, serves a copy of it with a database of its own on port 8180, and checks each job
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
# Follows the view switcher's link on the page last fetched.
follow_switcher() { curl -s -i -b "$t/jar" -c "$t/jar" "$B$(grep -o '/__FriendlyUrls_SwitchView/[^"]*' <<< "$page")"; }
check() { if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi; }
# The first request compiles the site.
for i in $(seq 120); do curl -sf -o /dev/null $B/About && break; sleep 1; done
layout='<a href="./">Home</a> | <a href="About">About</a> | <a href="Contact">Contact</a>'

get /About
check "/About is served through the friendly URLs in Site.Master's layout" 'has "<h1>About</h1>" "$layout"'
get /Contact
check "/Contact is served through the friendly URLs in Site.Master's layout" 'has "<h1>Contact</h1>" "$layout"'

sqlite3 "$t/site/App_Data/SUJU.db" ".import --csv /dev/stdin song_lyrics" <<'CSV'
sorry,"Sorry, Sorry",Super Junior,2009,Sorry sorry sorry,sorry.jpg,"Sorry sorry, naega naega"
u,U,Super Junior,2006,"U, you are my only",u.jpg,Lyrics of U
CSV
get /
check "the home page shows a card for each song" 'has "$layout" \
    "<h2><a href=\"page.aspx?song=sorry\">Sorry, Sorry</a></h2>" "<img src=\"assets/images/sorry.jpg\"" \
    "By <a href=\"#\">Super Junior</a></span><span>&nbsp;-&nbsp; 2009</span></div><p>Sorry sorry sorry</p><p><a href=\"page.aspx?song=sorry\" class=\"read-more\">" \
    "<h2><a href=\"page.aspx?song=u\">U</a></h2>" "<img src=\"assets/images/u.jpg\"" \
    "By <a href=\"#\">Super Junior</a></span><span>&nbsp;-&nbsp; 2006</span></div><p>U, you are my only</p><p><a href=\"page.aspx?song=u\" class=\"read-more\">"'
get "/page.aspx?song=u"
check "page.aspx?song=NAME shows that song" 'has "$layout" "lblName\">U</span>" "<img src=\"assets/images/u.jpg\"" \
    "lblSinger\">Super Junior</span>" "lblRelease\">2006</span>" "lblLyrics\">Lyrics of U</span>"'
get "/page.aspx?song=none"; unknown=$page
get /page.aspx
check "an unknown song and no song give the page with empty labels" 'has "lblName\"></span>" "lblLyrics\"></span>" \
    && page=$unknown && has "lblName\"></span>" "lblLyrics\"></span>"'

get /
check "the switcher's link redirects back to the home page" 'follow_switcher | grep -q "^Location: /\s*$"'
get /
check "the mobile view renders with Site.Mobile.master and a switcher to Desktop" \
    'has "id=\"ctl00_form1\"" "Mobile view" "Switch to Desktop"'
follow_switcher > /dev/null
get /
check "switching back gives Site.Master" '! has "ctl00_form1" && has "Desktop view" "Switch to Mobile"'

rm "$t/site/App_Data/SUJU.db"
get /
check "with no song_lyrics table the home page renders with no cards" 'has "$layout" && ! has "read-more"'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]

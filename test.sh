#!/bin/bash
# Starts the site on an empty database and drives it with curl as a browser would.
cd "$(dirname "$0")"
db=src/App_Data/EvreTix.db
rm -f $db
./start.sh >/dev/null 2>&1 & site=$!
trap 'kill $site; wait' EXIT
u=http://127.0.0.1:8080/ p=AddPageStyle.aspx jar=$(mktemp -d) pass=0 fail=0
get() { curl -si -u admin:admin -b $jar/$1 -c $jar/$1 "$u$2" "${@:3}"; }
# Session $1 posts page $2's form back with the fields after it (no spaces).
post() { get $1 "$2" $(get $1 "$2" | grep -o '__[A-Z]*" value="[^"]*' | sed 's/" value="/=/; s/^/--data-urlencode /') ${@/#/-d }; }
t() { if eval "$2"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
q() { sqlite3 $db "SELECT * FROM PageStyle"; }
for i in {1..120}; do get - ModelGuide.aspx | grep -q 200 && break; sleep 1; done

t guides '[[ $(get - ModelGuide.aspx) == *PageStyleGuide.aspx* && $(get - PageStyleGuide.aspx) == *PageStyle.aspx*$p* ]]'
t "no sign-in" '[[ $(curl -s $u) == *401* && $(curl -s -u admin:x $u) == *401* ]]'
r=$(post a $p styleName=Blue orderid=2 isTrue=1 IsDefault=0 addtime=2026-01-02T03:04:05 Button1=)
t add '[[ $r == *添加成功* && $(post a $p styleName=Red orderid=1 Button1=) == *添加成功* && $(q) == "1|Blue|2|1|0|2026-01-02 03:04:05"?"2|Red|1|0|0|"* ]]'
t "empty name" '[[ $(post a $p styleName= Button1=) != *添加成功* && $(q | wc -l) == 2 ]]'
e="$p?menu=edit&sid=1" f=$(get a "$e")
r=$(post a "$e" styleName=Green orderid=5 isTrue=0 IsDefault=1 addtime=2026-02-03T04:05:06 lblid=1 Button1=)
t edit '[[ $f == *修改黄页样式*\"Blue\"*\"2\"*\"1\"*\"0\"* && $r == *修改成功* && $(q) == "1|Green|5|0|1|2026-02-03 04:05:06"?"2|Red|"* ]]'
t "back to list" '[[ $(post a $p Button2=) == *"Location: /PageStyle.aspx"* && $(get a PageStyle.aspx) == *"sid=2\">Red"*"sid=1\">Green"* ]]'
get b $p >/dev/null
t "single login" '[[ $(get a $p) == *已在别处登录* && $(get b $p) == *styleName* ]]'
sqlite3 $db "DELETE FROM AdminPermission"
t permission '[[ $(get c $p) == *没有权限进行此项操作* && $(get c $p) != *styleName* ]]'
echo "$pass passed, $fail failed"
((fail == 0))

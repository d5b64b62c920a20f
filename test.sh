# Builds the site, starts it as the README does, checks its pages, then stops it.
cd "$(dirname "$0")"
dotnet build src >/tmp/build.log || { cat /tmp/build.log; echo "0 passed, 1 failed"; exit 1; }
broken=$(mktemp -d) # a copy with custom errors on and a view missing
cp -r src/. $broken && rm $broken/Views/student/Details.cshtml
echo '<configuration><system.web><customErrors mode="On"/></system.web></configuration>' >$broken/Web.config
setsid sh start.sh ",/broken:$broken" >/tmp/site.log 2>&1 &
site=$!
trap 'kill -- -$site; rm -r $broken' EXIT
pass=0 fail=0 n=0
check() { # name, path, pattern for the body (newlines folded) and status code
  got=$(curl -s -w ' %{http_code}' "127.0.0.1:8080$2" | tr '\n' ' ')
  if grep -Eq "$3" <<<"$got"; then ((++pass)); else ((++fail)); echo "FAILED $1: ${got:0:300}"; fi
}
while [[ $(curl -s -o /dev/null -w %{http_code} 127.0.0.1:8080/) =~ ^(000|502)$ ]] && ((++n < 60)); do sleep 1; done
check "Web API route" /api/student "controller named 'student'.* 404$"
check "home page" /home/ "<li>ayla</li> *<li>bram</li> *<li>corin</li> *<li>dalia</li> *<li>elin</li> *<li>farro</li> *<li>gideon</li>.* 200$"
check "student page" /student/Details "Name: ayla.*Roll number: roll0001.*Semester: 7<.* 200$"
check "/ is the home page" / "<li>gideon</li>.* 200$"
check "Error view" /broken/student/Details "Sorry, something went wrong.* 500$"
echo "$pass passed, $fail failed"
((!fail))

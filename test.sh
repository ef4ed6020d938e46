#!/usr/bin/env bash
# Builds, starts the site on 127.0.0.1 and checks the records page with curl.
cd "$(dirname "$0")/src" && dotnet build -v q || exit 1
dotnet bin/Debug/net10.0/Zalvotia.Ics.Face.Web.App.dll --urls http://127.0.0.1:5081 >/dev/null & trap "kill $!" EXIT
u=http://127.0.0.1:5081/Face/Records/Record
for i in {1..60}; do curl -sf $u/Gate >/dev/null && break; sleep 1; done
other='Other?HealthVisible=true' passed=0 failed=0
check() { curl -s "$u/$1" | grep -qi "$2" && ((++passed)) || { ((++failed)); echo "FAIL: $1 $2"; }; }
check Gate '<h1>Main gate</h1>'
check Gate 'TemparetureVisible" value="True'
check Gate '>Entry camera<'
check $other '<h1>Other</h1>'
check $other 'HealthVisible" value="True'
echo "$passed passed, $failed failed"
((!failed))

#!/bin/bash
# Runs the built program as the installer does, from a folder with the six DLLs, and checks both jobs.
exe=$PWD/out/SetupCompletion.exe stubs=$PWD/stubs pass=0 fail=0
names="Microsoft.Office.Interop.PowerPoint Microsoft.Office.Interop.MSProject Microsoft.Office.Interop.Excel Office Microsoft.Vbe.Interop Microsoft.mshtml"
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
installed() { gacutil -l | grep -cE "^(${names// /|}),"; }
uninstall() { for n in $names; do gacutil -u $n >/dev/null; done; }
run() { rm -f opened; PATH=$1 timeout 60 xvfb-run -a mono "$exe"; rc=$?; }
cd "$(mktemp -d)"
# Strong-named stand-ins for the six redistributable DLLs, and the browser's stand-in at the URL's path.
sn -q -k key.snk && echo > empty.cs
for n in $names; do mcs -target:library -keyfile:key.snk -out:$n.dll empty.cs; done
page=http:/www.help-portal.example/launchhelp.aspx
mkdir -p ${page%/*} && printf '#!/bin/sh\necho "$*" >> "%s/opened"\n' "$PWD" > $page && chmod +x $page

uninstall
run "$stubs:$PATH"
for i in $(seq 30); do [ $(installed) = 6 ] && break; sleep 1; done
check "job 1: gacutil.exe registers all six" '[ $(installed) = 6 ]'
check "job 2: help page opened once, exit 0" '[ $rc = 0 ] && [ $(wc -l < opened) = 1 ]'

uninstall
run "$PATH"
sleep 2
check "no gacutil.exe: none registered, page still opened, exit 0" '[ $(installed) = 0 ] && [ $rc = 0 ] && [ $(wc -l < opened) = 1 ]'
uninstall
echo "$pass passed, $fail failed"
[ $fail = 0 ]

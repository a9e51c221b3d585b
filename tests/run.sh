#!/usr/bin/env bash
# Builds everything, starts the replacement server on a fresh database, runs the tests under Xvfb,
# then stops the server.
set -eo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/SmsServer/SmsServer.csproj -nologo -v q
dotnet build tests/LanbeLor.Tests/LanbeLor.Tests.csproj -nologo -v q
export SMS_DB="$(mktemp -d)/sms.db"
mono stubs/SmsServer/bin/Debug/net48/SmsServer.exe > "$SMS_DB.log" 2>&1 &
server=$!
trap 'kill $server' EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
# The runner runs beside the tests in one application domain, with the program's settings as its own
# (under Mono, the web-service proxies lose the settings of a second domain).
bin=tests/LanbeLor.Tests/bin/Debug/net48
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net472/xunit.* $bin/
cp $bin/LanbeLor.Tests.dll.config $bin/xunit.console.exe.config
xvfb-run -a -s "-screen 0 1280x1024x24" mono $bin/xunit.console.exe $bin/LanbeLor.Tests.dll \
  -parallel none -noshadow -appdomains denied -xml "$SMS_DB.xml" || status=$?
total=$(grep -o 'total="[0-9]*"' "$SMS_DB.xml" | head -1 | tr -dc 0-9)
failed=$(grep -o 'failed="[0-9]*"' "$SMS_DB.xml" | head -1 | tr -dc 0-9)
echo "$((total - failed)) passed, $failed failed"
exit ${status:-0}

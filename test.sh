set -e
dotnet build -v q src/Launcher/Launcher
exe=$PWD/src/Launcher/Launcher/bin/Debug/net48/Launcher.exe
cd "$(mktemp -d)"
passed=0 failed=0
check() {
	rm -rf Programs; mkdir -p Programs/obtaLio; $2
	if out=$(mono "$exe" $1 x) && [ "$out" = "Squirrel: $1 x" ] && [ "$(ls Programs)" = "$3" ]
	then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1"; fi
}
check install : ''
check UnInstall : ''
check install 'touch Programs/obtaLio/a' obtaLio
check update : obtaLio
echo "$passed passed, $failed failed"
[ $failed = 0 ]

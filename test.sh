set -e
dotnet build -v q src/Launcher/Launcher
e=$PWD/src/Launcher/Launcher/bin/Debug/net48/Launcher.exe
cd "$(mktemp -d)"
p=0 f=0
t() {
	rm -rf Programs; mkdir -p Programs/obtaLio; $2
	if o=$(mono "$e" $1 x) && [ "$o" = "Squirrel: $1 x" ] && [ "$(ls Programs)" = "$3" ]
	then p=$((p+1)); else f=$((f+1)); echo "FAIL: $1"; fi
}
t install : ''
t UnInstall : ''
t install 'touch Programs/obtaLio/a' obtaLio
t update : obtaLio
echo "$p passed, $f failed"
[ $f = 0 ]

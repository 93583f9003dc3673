set -e
dotnet build
t=$PWD/tests
x="mono $PWD/bin/Debug/net48/XNBExport.exe"
cd $(mktemp -d)
cp $t/*.xnb .
$x a
cmp a.png $t/a.png
[ ! -e b.png ]
rm a.png
$x
diff . $t
echo 2 passed, 0 failed

all: bin/Tests.exe

bin/TaleWorlds.exe: stubs/*.cs
	mkdir -p bin
	mcs -out:$@ $^

bin/MBEditor.dll: src/*.cs bin/TaleWorlds.exe
	mcs -t:library -out:$@ -r:bin/TaleWorlds.exe -r:System.Windows.Forms src/*.cs

bin/Tests.exe: tests/*.cs bin/MBEditor.dll
	mcs -out:$@ -r:bin/TaleWorlds.exe -r:System.Windows.Forms -r:bin/MBEditor.dll tests/*.cs

test: all
	xvfb-run -a mono bin/Tests.exe

.PHONY: all test

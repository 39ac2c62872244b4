all: bin/InstallHost.exe

bin/InstallerActions.dll: src/*.cs
	mkdir -p bin
	mcs -t:library -r:System.Configuration.Install -out:$@ src/*.cs

bin/InstallHost.exe: example/InstallHost.cs bin/InstallerActions.dll
	mcs -r:System.Configuration.Install -r:bin/InstallerActions.dll -out:$@ example/InstallHost.cs

test: all
	sh tests/run

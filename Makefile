# `make test` builds the program, the tuner stand-in and the tests, then runs the tests;
# `make run` starts the program with the stand-in and its station list.
OUT = src/bin/Debug/net48
TESTS = tests/bin/Debug/net48

build:
	dotnet build tests
	gcc -shared -fPIC -Wall -o $(OUT)/libCarTFTFM.so stubs/CarTFTFM.c
	cp $(OUT)/libCarTFTFM.so $(TESTS)/

test: build
	dotnet test tests --no-build

run: build
	FM_STATIONS=stubs/stations.txt mono $(OUT)/RadiatorPluginTest.exe

.PHONY: build test run

# make test: builds the stand-ins, the program and the tests, and runs the tests (under Xvfb: xvfb-run -a make test)
# make run: starts the program with the stand-ins, in this folder (stubs/scale N runs here too)
STUBS = $(CURDIR)/stubs/libkernel32.so
export MONO_IOMAP = all

$(STUBS): stubs/kernel32.c
	gcc -shared -fPIC -Wall -O2 -o $@ $< -ldl

build: $(STUBS)
	dotnet build RalmeRa.csproj

test: $(STUBS)
	LD_PRELOAD=$(STUBS) dotnet test tests/RalmeRa.Tests.csproj

run: build
	LD_PRELOAD=$(STUBS) mono bin/Debug/net48/RalmeRa.exe

.PHONY: build test run

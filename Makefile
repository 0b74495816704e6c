# make test: builds the stand-ins (stubs/), the program and the tests, and runs the tests under Xvfb
# make run:  builds and starts the program (needs an X display)
OUT = src/bin/Debug/net48
TESTOUT = tests/bin/Debug/net48
export MONO_IOMAP = all

all:
	$(MAKE) -C stubs
	dotnet build tests/TalmeTro.Tests.csproj

test: all
	cd $(TESTOUT) && xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe TalmeTro.Tests.dll -noshadow -noappdomain -parallel none

run: all
	mkdir -p $(HOME)/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run
	cd $(OUT) && mono TalmeTro.exe

.PHONY: all test run

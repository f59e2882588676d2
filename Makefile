# Builds SyncSDK_Demo and the stand-in libSyncSDK.so, runs the tests under Mono and Xvfb, and starts the program.
SHELL := /bin/bash
.SHELLFLAGS := -o pipefail -c
NUGET_PACKAGES := $(shell dotnet nuget locals global-packages --list 2>/dev/null | sed 's/^global-packages: //')
XUNIT := $(NUGET_PACKAGES)xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
BIN := src/bin/Debug/net48

.PHONY: deps build test run

deps:
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y gcc mono-devel libmono-system-windows-forms4.0-cil xvfb xauth fonts-wqy-microhei

build:
	dotnet build tests/SyncSDK_Demo.Tests.csproj -nologo

# Form1 creates controls, so the tests need a display: xvfb-run gives them one.
test: build
	timeout 600 xvfb-run -a mono $(XUNIT) tests/bin/Debug/net48/SyncSDK_Demo.Tests.dll -noshadow \
	  | awk '{ print } /Total: [0-9]+, Errors:/ { gsub(/,/, ""); print $$3 - $$5 - $$7 - $$9 " passed, " $$5 + $$7 " failed, " $$9 " skipped" }'

# Form1 reads and writes every file in its working directory: it runs from its build folder.
run:
	dotnet build src/SyncSDK_Demo.csproj -nologo
	cd $(BIN) && mono SyncSDK_Demo.exe

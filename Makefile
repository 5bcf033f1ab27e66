SHIM = stubs/ptyshim.so

.PHONY: build test run

build:
	dotnet build src/RL78.csproj

test: build
	xvfb-run -a dotnet test tests

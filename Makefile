SHIM = $(CURDIR)/stubs/ptyshim.so
LINK = /dev/ttyUSB9

.PHONY: build test run

build: $(SHIM)
	dotnet build src/RL78.csproj

$(SHIM): stubs/ptyshim.c
	gcc -shared -fPIC -o $@ $< -ldl

test: build
	LD_PRELOAD=$(SHIM) xvfb-run -a dotnet test tests

# Starts the board stand-in at $(LINK), runs the program, and stops the board when the window closes.
run: build
	python3 stubs/board.py $(LINK) & board=$$!; sleep 1; \
	LD_PRELOAD=$(SHIM) mono src/bin/Debug/net48/RL78.exe; kill $$board

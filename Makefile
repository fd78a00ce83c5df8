CS = mcs -r:System.Drawing -r:System.Windows.Forms
SRC = src/*.cs stubs/*.cs

Program.exe: $(SRC)
	$(CS) -out:$@ $(SRC)

test: Program.exe
	$(CS) -main:Test -out:Test.exe $(SRC) tests/Test.cs
	xvfb-run -a mono Test.exe

.PHONY: test

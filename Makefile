M=mcs -r:System.Windows.Forms
Security.exe: src/*.cs
	$(M) -out:$@ src/*.cs
test:
	$(M) -main:Tests -out:Tests.exe src/*.cs tests/Tests.cs
	timeout 60 xvfb-run -a mono Tests.exe

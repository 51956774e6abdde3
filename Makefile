onfcapt.exe: src/*.cs
	mcs -out:$@ -t:winexe -r:System.Windows.Forms $^

test: onfcapt.exe
	timeout 300 xvfb-run -a sh test.sh

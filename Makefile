Program.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Drawing -r:System.Windows.Forms $^

test: Program.exe
	yes 'FF8800 ' | head -19200 | tr -d '\n' >'C:\Users\user\Desktop\imagedata\input.txt'
	xvfb-run -a sh -c 'mono Program.exe & sleep 3; import -window root -crop 1x1+99+99 txt:- | grep -q "(255,136,0)"; r=$$?; kill $$!; exit $$r'
	@echo 1 passed, 0 failed

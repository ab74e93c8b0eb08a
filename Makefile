BUILD = mcs -pkg:dotnet src/*.cs stubs/*.cs

test:
	$(BUILD) tests/*.cs -out:tests.exe
	xvfb-run -a mono tests.exe

preview:
	$(BUILD) example/*.cs -out:preview.exe
	mono preview.exe $(FILE)

setup:
	apt-get update
	apt-get install -y mono-devel xvfb xauth printer-driver-cups-pdf
	pgrep -x cupsd || cupsd
	lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd

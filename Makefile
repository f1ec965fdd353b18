MCS = mcs -sdk:4.8 -r:System.Windows.Forms -r:System.Drawing
LIB = bin/ATV32DriveV1MonitoringPanel.dll
vpath %.cs tests example

$(LIB): src/*.cs
	mkdir -p bin && $(MCS) -t:library -out:$@ $^

bin/%.exe: %.cs $(LIB)
	$(MCS) -r:$(LIB) -out:$@ $<

test: bin/Tests.exe
	xvfb-run -a mono $<

bin/ZentaRa.exe: stubs/*.cs src/*/HR/Loan/*.cs
	mkdir -p bin && cp -r src/*/App_Data bin
	mcs -out:$@ -r:System.Web -r:System.Web.Mvc -r:System.Web.Extensions $^

test: bin/ZentaRa.exe
	mono $< 'emp_id=E001&loan_type=01&seq=1' | grep -F '"data":333.33}'
	mono $< 'emp_id=E001&loan_type=01&seq=2' | grep -F '"success":false'

#!/bin/sh
# Makes the tests' certificates: a root, two users whose subjects carry a UID, and a self-signed one without UID.
set -e
cd "$(dirname "$0")"
ext="keyUsage=digitalSignature,nonRepudiation,keyEncipherment
subjectKeyIdentifier=hash"
openssl req -x509 -newkey rsa:2048 -nodes -keyout root.key -out root.pem -days 7300 -utf8 -subj "/C=RU/O=Styx Test/CN=Styx Test Root" \
	-addext "keyUsage=keyCertSign,cRLSign"
for u in "user1:USR-1:Иванов Иван" "user2:USR-2:Петров Пётр"; do
	IFS=: read n uid cn <<END
$u
END
	openssl req -newkey rsa:2048 -nodes -keyout $n.key -out $n.csr -utf8 \
		-subj "/C=RU/ST=Москва/L=Москва/O=Styx Test/OU=Отдел/CN=$cn/UID=$uid/emailAddress=$n@example.org"
	printf '%s\n' "$ext" > $n.ext
	openssl x509 -req -in $n.csr -CA root.pem -CAkey root.key -CAcreateserial -days 7300 -extfile $n.ext -out $n.pem
	openssl pkcs12 -export -legacy -passout pass:test -inkey $n.key -in $n.pem -out $n.pfx
done
openssl req -x509 -newkey rsa:2048 -nodes -keyout other.key -out other.pem -days 7300 -utf8 \
	-subj "/C=RU/O=Other/CN=Сидоров Сидор" -addext "keyUsage=dataEncipherment"
openssl pkcs12 -export -legacy -passout pass:test -inkey other.key -in other.pem -out other.pfx
openssl x509 -in root.pem -outform der -out root.cer
rm -f *.key *.csr *.ext *.pem *.srl

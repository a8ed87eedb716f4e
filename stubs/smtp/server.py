#!/usr/bin/python3
"""Stand-in for the club's mail server, for machines that cannot reach one.

SMTP with implicit TLS on localhost, at the port and with the certificate given. The only login it
accepts is smtp_email / smtp_pemail from the program's settings file, and it writes every message
whole, attachments included, as one .eml file into the folder given.
Usage: server.py SETTINGS PORT CERT KEY FOLDER   (run with Debian's /usr/bin/python3 and python3-aiosmtpd)
"""
import os
import ssl
import sys
import time
import uuid
import xml.etree.ElementTree as ET

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

settings, port, cert, key, folder = sys.argv[1:6]
keys = {e.get('key'): e.get('value') for e in ET.parse(settings).iter('add')}
user, password = keys['smtp_email'].encode(), keys['smtp_pemail'].encode()


def authenticator(server, session, envelope, mechanism, auth_data):
    ok = isinstance(auth_data, LoginPassword) and auth_data.login == user and auth_data.password == password
    return AuthResult(success=ok, handled=False)


class Handler:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(folder, '%d-%s.eml' % (time.time_ns(), uuid.uuid4().hex[:8]))
        with open(name, 'wb') as f:
            f.write(envelope.original_content)
        return '250 Message accepted for delivery'


os.makedirs(folder, exist_ok=True)
context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(cert, key)
# The whole connection is TLS (implicit), so a login needs no STARTTLS first.
controller = Controller(Handler(), hostname='localhost', port=int(port), ssl_context=context,
                        authenticator=authenticator, auth_require_tls=False)
controller.start()
print('SMTP stand-in on localhost:%s, messages in %s' % (port, folder), flush=True)
try:
    while True:
        time.sleep(3600)
finally:
    controller.stop()

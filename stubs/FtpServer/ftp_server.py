#!/usr/bin/python3
# Stands in for the FTP server of a Design Assistant platform (the FTPFileTransfer step, 052, fetches
# files from it): Debian's pyftpdlib serving a folder on 127.0.0.1, with the login that the step
# sends (USER Anonymous / PASS guest@mail.example), read-only.
# Usage: /usr/bin/python3 ftp_server.py FOLDER [PORT]   (port 21 by default, as the step uses)
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

authorizer = DummyAuthorizer()
authorizer.add_user("Anonymous", "guest@mail.example", sys.argv[1], perm="elr")
handler = FTPHandler
handler.authorizer = authorizer
server = FTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 21), handler)
print("ready", flush=True)
server.serve_forever()

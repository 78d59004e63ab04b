#!/usr/bin/env python3
"""Stand-in for the maker's web server (the user pool and the update database): serves the files
under stubs/www, or the folder given, by the path of each URL asked of it, on loopback only.
Set it as the program's http_proxy so that the program's own URLs reach it. An https URL comes as
a CONNECT: the tunnel is answered here over TLS with a certificate for selvetra.com, made once
with openssl beside this file and added to Mono's trust store of this user.
Usage: webserver.py PORT [FOLDER]"""
import functools, http.server, os, shutil, ssl, subprocess, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # a request through a proxy names the whole URL: keep its path
        return super().translate_path(urllib.parse.urlsplit(path).path)

    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.request = tls.wrap_socket(self.connection, server_side=True)
        self.setup()
        self.close_connection = False


here = os.path.dirname(os.path.abspath(__file__))
key, cert = os.path.join(here, "tls.key"), os.path.join(here, "tls.crt")
if not os.path.exists(cert):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650", "-subj", "/CN=selvetra.com",
                    "-addext", "subjectAltName=DNS:selvetra.com", "-keyout", key, "-out", cert], check=True, capture_output=True)
trust = os.path.join(os.environ.get("XDG_CONFIG_HOME") or os.path.expanduser("~/.config"), ".mono", "new-certs", "Trust")
os.makedirs(trust, exist_ok=True)
name = subprocess.run(["openssl", "x509", "-subject_hash", "-noout", "-in", cert], check=True, capture_output=True, text=True).stdout.strip()
shutil.copyfile(cert, os.path.join(trust, name + ".0"))
tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls.load_cert_chain(cert, key)

folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(here, "www")
server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), functools.partial(Handler, directory=folder))
server.serve_forever()

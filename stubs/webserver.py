#!/usr/bin/env python3
"""Stand-in for the maker's web server (the user pool and the update database): serves the files
under stubs/www, or the folder given, by the path of each URL asked of it, on loopback only.
Set it as the program's http_proxy so that the program's own URLs reach it.
Usage: webserver.py PORT [FOLDER]"""
import functools, http.server, os, sys, urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # a request through a proxy names the whole URL: keep its path
        return super().translate_path(urllib.parse.urlsplit(path).path)


folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "www")
server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), functools.partial(Handler, directory=folder))
server.serve_forever()

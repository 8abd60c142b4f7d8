#!/usr/bin/env python3
"""Stand-in for the vendor's update servers: a small HTTP server on 127.0.0.1 that the programs
reach through http_proxy. It serves the file at <web root>/<host>/<path> and answers 404 for
anything else; it makes up no answer.

usage: server.py WEB_ROOT PORT"""
import http.server
import os
import sys
import urllib.parse


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        url = urllib.parse.urlsplit(self.path)
        host = (url.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        path = os.path.normpath(os.path.join(self.server.root, host, urllib.parse.unquote(url.path).lstrip("/")))
        if not path.startswith(self.server.root + os.sep) or not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            body = f.read()
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2])), Handler)
server.root = os.path.abspath(sys.argv[1])
server.serve_forever()

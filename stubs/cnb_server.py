#!/usr/bin/env python3
"""Stand-in for the Czech National Bank's rate server, reached as the program's HTTP proxy.

Usage: python3 cnb_server.py FOLDER [PORT]   (listens on 127.0.0.1, port 8080 by default)
Start the program with http_proxy=http://127.0.0.1:PORT. A GET for a list address returns the
file of the same name (denni_kurz.xml, kurzy.xml) from FOLDER; any file it does not hold is
redirected (302) to the bank's error page, which is answered with 404.
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit

ERROR_PAGE = "http://www.cnb.cz/cs/sys/error-pages/404.html"


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = self.path if self.path.startswith("http") else "http://" + self.headers["Host"] + self.path
        if url == ERROR_PAGE:
            self.send_error(404)
            return
        path = os.path.join(self.server.folder, os.path.basename(urlsplit(url).path))
        if not os.path.isfile(path):
            self.send_response(302)
            self.send_header("Location", ERROR_PAGE)
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        with open(path, "rb") as data:
            body = data.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    server = HTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 8080), Handler)
    server.folder = sys.argv[1]
    server.serve_forever()

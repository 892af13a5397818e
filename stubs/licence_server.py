#!/usr/bin/env python3
"""Stand-in for the product's licence server (a sign-in service: not rebuilt).

A loopback HTTP server, used as the program's HTTP proxy (http_proxy/https_proxy pointing at
it), so the program's own URLs reach it and nothing leaves the machine. It answers every request
with a refusal (a body without "2;" at index 7) and refuses CONNECT. It never accepts.
Usage: licence_server.py PORT
"""
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Refuse(BaseHTTPRequestHandler):
    def refuse(self):
        body = b"licence refused"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    do_GET = do_POST = do_HEAD = refuse

    def do_CONNECT(self):
        self.send_error(403, "CONNECT refused")

    def log_message(self, fmt, *args):
        sys.stderr.write("licence stand-in: %s %s\n" % (self.command, self.path))


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Refuse).serve_forever()

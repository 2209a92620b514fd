#!/usr/bin/env python3
"""STAND-IN for the maker's firmware download server (http://firmware.example/download/).

The real server cannot be had here. This serves the files under ./files/ as if they were
under /download/, on 127.0.0.1 only. It accepts origin-form requests
(GET /download/RSED_1_7/builds.txt) and proxy-form requests
(GET http://firmware.example/download/RSED_1_7/builds.txt), so the program can reach it by
setting http_proxy=http://127.0.0.1:<port>. Any path it does not hold answers 404.
Credentials are not checked.

Usage: python3 server.py [port]     (default 8089; 0 picks a free port)
Prints "READY <port>" on stdout once listening.
"""

import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, unquote

PREFIX = "/download/"
ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "files")


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def find(self):
        # Proxy form carries scheme and host; only the path matters here.
        path = urlsplit(self.path).path if "://" in self.path else self.path.split("?", 1)[0]
        path = unquote(path)
        if not path.startswith(PREFIX):
            return None
        parts = [p for p in path[len(PREFIX):].split("/") if p]
        if not parts or any(p in (".", "..") or "\\" in p for p in parts):
            return None
        full = os.path.join(ROOT, *parts)
        return full if os.path.isfile(full) else None

    def reply(self, body_wanted):
        full = self.find()
        if full is None:
            body = b"404 Not Found\n"
            self.send_response(404)
            ctype = "text/plain"
        else:
            with open(full, "rb") as f:
                body = f.read()
            self.send_response(200)
            ctype = "text/plain" if full.endswith(".txt") else "application/octet-stream"
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Connection", "close")
        self.end_headers()
        if body_wanted:
            self.wfile.write(body)
        self.close_connection = True

    def do_GET(self):
        self.reply(True)

    def do_HEAD(self):
        self.reply(False)


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8089
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("READY %d" % server.server_address[1], flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
    server.server_close()


if __name__ == "__main__":
    main()

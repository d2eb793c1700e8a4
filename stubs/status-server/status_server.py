#!/usr/bin/env python3
# Stand-in for the licence status server that the main window asks
# (http://www.status.example/checkSoftwareStatus.php?mac=...&productName=...). Like any licence
# server's stand-in it always refuses: every request is answered "expired".
# Usage: status_server.py [port] (default 80), with "127.0.0.1 www.status.example" in /etc/hosts.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        body = b"expired"
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)
        print("status asked:", self.path, flush=True)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 80), Handler).serve_forever()

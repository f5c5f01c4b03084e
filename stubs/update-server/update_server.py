#!/usr/bin/env python3
"""Stand-in for the update server: serves a folder (the update list Shohi20.xml and the files it
names) over HTTP on 127.0.0.1. Prints its base URL, the program's ServerURL=, on the first line.

    python3 update_server.py FOLDER [--port PORT] [--proxy-auth USER:PASSWORD]

--proxy-auth makes it answer like a proxy that asks for a password: 407 Proxy Authentication
Required for every request without that user and password in Proxy-Authorization.
"""
import argparse
import base64
import functools
import http.server
import sys
import urllib.parse


class Handler(http.server.SimpleHTTPRequestHandler):
    proxy_auth = None

    def send_head(self):
        # A request through a proxy names the whole URL; the file is its path.
        self.path = urllib.parse.urlsplit(self.path).path or "/"
        if self.proxy_auth and self.headers.get("Proxy-Authorization", "") != "Basic " + self.proxy_auth:
            self.send_response(407)
            self.send_header("Proxy-Authenticate", 'Basic realm="update"')
            self.send_header("Content-Length", "0")
            self.end_headers()
            return None
        return super().send_head()

    def log_message(self, format, *args):
        sys.stderr.write("%s %s\n" % (self.requestline, args[1] if len(args) > 1 else ""))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("folder")
    parser.add_argument("--port", type=int, default=0)
    parser.add_argument("--proxy-auth", metavar="USER:PASSWORD")
    args = parser.parse_args()
    if args.proxy_auth:
        Handler.proxy_auth = base64.b64encode(args.proxy_auth.encode("utf-8")).decode("ascii")
    server = http.server.ThreadingHTTPServer(("127.0.0.1", args.port), functools.partial(Handler, directory=args.folder))
    print("http://127.0.0.1:%d/" % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()

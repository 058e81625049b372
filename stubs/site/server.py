# Stand-in for the community web site: serves the files of a folder (this one unless a second
# argument names another) by the request's URL path on 127.0.0.1. The launcher reaches it through
# http_proxy, so the URLs in SolraTo.cs stay as written. Usage: python3 server.py PORT [FOLDER]
import http.server
import os
import sys
import urllib.parse

folder = sys.argv[2] if len(sys.argv) > 2 else os.path.dirname(os.path.abspath(__file__))


class Handler(http.server.SimpleHTTPRequestHandler):
    def __init__(self, *args):
        super().__init__(*args, directory=folder)

    def translate_path(self, path):
        # A proxy request names the whole URL: keep its path only.
        return super().translate_path(urllib.parse.urlsplit(path).path)


http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()

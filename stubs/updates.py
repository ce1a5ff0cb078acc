#!/usr/bin/env python3
# Update server stand-in: serves the files of a folder by their path over HTTP on 127.0.0.1, as
# the update server would serve update.xml. Usage: stubs/updates.py FOLDER COMMAND...
# COMMAND runs with http_proxy pointing at the server, so a request for any host's /update.xml
# gets FOLDER/update.xml, and with UPDATES_ROOT naming FOLDER. The server stops when COMMAND ends.
import functools, http.server, os, subprocess, sys, threading
from urllib.parse import urlsplit


class FeedHandler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        # Through a proxy the request line holds the absolute URL: keep its path alone.
        return super().translate_path(urlsplit(path).path)


root = os.path.abspath(sys.argv[1])
server = http.server.ThreadingHTTPServer(
    ("127.0.0.1", 0), functools.partial(FeedHandler, directory=root))
threading.Thread(target=server.serve_forever, daemon=True).start()
env = dict(os.environ, http_proxy="http://127.0.0.1:%d" % server.server_port, UPDATES_ROOT=root)
sys.exit(subprocess.call(sys.argv[2:], env=env))

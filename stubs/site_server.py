# Stand-in for the image-clock sites that tokei_down downloads from, which no machine here reaches.
# It is reached as the HTTP proxy: every GET for http://<any host>/<path> is served from FOLDER/<path>,
# 404 where there is no such file, with the Date header that every HTTP server sends
# and the file's time as Last-Modified.
# Each request line is logged to stderr with its Referer.
# Usage: python3 stubs/site_server.py PORT FOLDER
import os
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = urllib.parse.unquote(urllib.parse.urlsplit(self.path).path)
        name = os.path.join(sys.argv[2], path.lstrip('/'))
        if not os.path.isfile(name):
            self.send_error(404)
            return
        with open(name, 'rb') as f:
            data = f.read()
        self.send_response(200)
        self.send_header('Content-Type', 'image/jpeg')
        self.send_header('Content-Length', str(len(data)))
        self.send_header('Last-Modified', self.date_time_string(os.path.getmtime(name)))
        self.end_headers()
        self.wfile.write(data)

    def log_request(self, code='-', size='-'):
        sys.stderr.write('%s Referer: %s\n' % (self.requestline, self.headers.get('Referer')))
        sys.stderr.flush()


ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()

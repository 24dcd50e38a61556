# Stands in for the ZaltaNia analytics server: prints each report it is sent and
# answers GET /config with the JSON file it is given.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers["Content-Length"]))
        print(body.decode(), flush=True)
        self.answer(b"")

    def do_GET(self):
        with open(sys.argv[1], "rb") as file:
            self.answer(file.read())

    def answer(self, body):
        self.send_response(200)
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("localhost", 8090), Handler).serve_forever()

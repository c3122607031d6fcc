# Stands in for the health-insurance status check of the national insurance institute's web site:
# GET /status?egn=<civil id> answers "insured" when the id is a line of insured.txt (beside this
# file, read on every request), else "not insured". Listens on 127.0.0.1 only.
# Start: python3 stubs/HIStatusServer/hi_status_server.py [port]   (port 8711 when not given)
import os
import sys
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

INSURED = os.path.join(os.path.dirname(os.path.abspath(__file__)), "insured.txt")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        if url.path != "/status":
            self.send_error(404)
            return
        egn = parse_qs(url.query).get("egn", [""])[0].strip()
        with open(INSURED, encoding="utf-8") as f:
            insured = {line.strip() for line in f if line.strip()}
        body = ("insured" if egn in insured else "not insured").encode("ascii")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8711), Handler).serve_forever()

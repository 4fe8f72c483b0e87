# Stand-in for the internet: cs_fxExisteConexionInternet opens http://www.google.com.pe, which this
# machine can't reach. Reached through http_proxy, this server answers every GET with 200.
# Usage: python3 stubs/internet.py PORT
import http.server
import sys


class Respuesta(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()


http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Respuesta).serve_forever()

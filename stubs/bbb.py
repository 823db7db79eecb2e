# A stand-in BigBlueButton server.
from http.server import *
held = set()
class Handler(BaseHTTPRequestHandler):
	def do_GET(self):
		id = self.path.partition('meetingID=')[2].split('&')[0]
		if '/create' in self.path: held.add(id)
		if '/end' in self.path: held.discard(id)
		self.send_response(200)
		self.end_headers()
		self.wfile.write(f'<response><running>{id in held}</running><meetings>{" ".join(held)}</meetings></response>'.encode())
HTTPServer(('localhost', 8090), Handler).serve_forever()

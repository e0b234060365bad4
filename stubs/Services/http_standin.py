# Stand-in for the web services the program calls (internet check, SMS gateway, WhatsApp gateway, help
# page): an HTTP listener on 127.0.0.1 that answers every request with 200 "OK" and keeps each one it is
# sent as a line of JSON (method, path, query, body) in the file given by --log.
import argparse, json, threading, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

lock = threading.Lock()

class Handler(BaseHTTPRequestHandler):
    def answer(self):
        length = int(self.headers.get('Content-Length') or 0)
        body = self.rfile.read(length).decode('utf-8', 'replace') if length else ''
        url = urllib.parse.urlsplit(self.path)
        entry = {'port': self.server.server_address[1], 'method': self.command, 'path': url.path,
                 'query': dict(urllib.parse.parse_qsl(url.query, keep_blank_values=True)), 'body': body}
        with lock, open(self.server.log, 'a', encoding='utf-8') as f:
            f.write(json.dumps(entry, ensure_ascii=False) + '\n')
        data = b'OK'
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        if self.command != 'HEAD':
            self.wfile.write(data)

    do_GET = do_POST = do_PUT = do_HEAD = answer

    def log_message(self, *args):
        pass

def main():
    p = argparse.ArgumentParser()
    p.add_argument('--port', type=int, action='append', required=True)
    p.add_argument('--log', required=True)
    a = p.parse_args()
    servers = []
    for port in a.port:
        s = ThreadingHTTPServer(('127.0.0.1', port), Handler)
        s.log = a.log
        servers.append(s)
    for s in servers[1:]:
        threading.Thread(target=s.serve_forever, daemon=True).start()
    servers[0].serve_forever()

if __name__ == '__main__':
    main()

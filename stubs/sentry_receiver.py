#!/usr/bin/env python3
"""Stands in for the Sentry server that 001's ErrorHelper reports to (the real one cannot be had here).

Accepts what the Sentry SDK sends to a DSN http://KEY@127.0.0.1:PORT/PROJECT: events POSTed to
/api/PROJECT/store/ and envelopes POSTed to /api/PROJECT/envelope/, plain or gzip/deflate encoded.
Each event is kept as DIR/NNNN.json; the X-Sentry-Auth header is kept in the event under "_auth".

    python3 stubs/sentry_receiver.py PORT DIR
"""
import gzip, json, os, re, sys, uuid, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from threading import Lock

port, folder = int(sys.argv[1]), sys.argv[2]
os.makedirs(folder, exist_ok=True)
lock = Lock()


def keep(event, auth):
    event["_auth"] = auth
    with lock:
        path = os.path.join(folder, "%04d.json" % len(os.listdir(folder)))
        with open(path + ".tmp", "w") as f:
            json.dump(event, f)
        os.rename(path + ".tmp", path)
    return event.get("event_id") or uuid.uuid4().hex


class Receiver(BaseHTTPRequestHandler):
    def do_POST(self):
        kind = re.match(r"^/api/[^/]+/(store|envelope)/", self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        encoding = self.headers.get("Content-Encoding", "")
        if encoding == "gzip":
            body = gzip.decompress(body)
        elif encoding == "deflate":
            body = zlib.decompress(body)
        auth = self.headers.get("X-Sentry-Auth", "")
        if not kind:
            return self.answer(404, {"detail": "unknown endpoint"})
        try:
            if kind.group(1) == "store":
                ids = [keep(json.loads(body), auth)]
            else:  # envelope: header line, then item header / payload line pairs
                lines = body.split(b"\n")
                ids = [keep(json.loads(lines[i + 1]), auth) for i in range(1, len(lines) - 1, 2)
                       if lines[i].strip() and json.loads(lines[i]).get("type") == "event"]
        except ValueError as e:
            return self.answer(400, {"detail": str(e)})
        self.answer(200, {"id": ids[0] if ids else None})

    def answer(self, status, obj):
        data = json.dumps(obj).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", port), Receiver).serve_forever()

"""Stands in for the licensing service's HTTP API (1.0/...) and its CDN (ClientSetup/...),
which the desktop (006) and the updater (007) call and which cannot be had here.
Answers from its own data file, stores uploads, serves version zips from a folder.

python3 stubs/licensing_service.py --port 8790 --data DATA.json --cdn CDN_DIR --uploads UPLOAD_DIR
Every API answer is JSON {"Success": bool, "Result": ..., "Error": str|null}.
"""
import argparse
import json
import os
import re
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse


def answer(result=None, error=None):
    return {"Success": error is None, "Result": result, "Error": error}


class Handler(BaseHTTPRequestHandler):
    def data(self):
        with open(self.server.args.data, encoding="utf-8") as f:
            return json.load(f)

    def send(self, status, body, content_type):
        self.send_response(status)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def send_json(self, obj):
        self.send(200, json.dumps(obj).encode("utf-8"), "application/json")

    def lookup(self, table, key_name):
        key = parse_qs(urlparse(self.path).query).get(key_name, [""])[0]
        item = self.data().get(table, {}).get(key)
        if item is None:
            return answer(error="No %s for %s '%s'." % (table[:-1], key_name, key))
        return answer(item)

    def do_GET(self):
        path = urlparse(self.path).path
        if path == "/1.0/Desktop/GetLatestVersion":
            version = self.data().get("latestVersion")
            self.send_json(answer(version) if version else answer(error="No latest version."))
        elif path == "/1.0/Printing/GetPrintoutData":
            self.send_json(self.lookup("printouts", "verificationToken"))
        elif path == "/1.0/Scanning/GetScanningData":
            self.send_json(self.lookup("scans", "scanToken"))
        elif path.startswith("/ClientSetup/"):
            name = os.path.basename(path)
            file = os.path.join(self.server.args.cdn or "", name)
            if name.endswith(".zip") and self.server.args.cdn and os.path.isfile(file):
                with open(file, "rb") as f:
                    self.send(200, f.read(), "application/zip")
            else:
                self.send_error(404)
        else:
            self.send_error(404)

    def do_POST(self):
        if urlparse(self.path).path != "/1.0/Scanning/UploadScannedDocument":
            self.send_error(404)
            return
        body = json.loads(self.rfile.read(int(self.headers.get("Content-Length", 0))) or b"{}")
        try:
            content = bytes.fromhex(body.get("fileHexString") or "")
        except ValueError:
            self.send_json(answer(error="fileHexString is not a hex string."))
            return
        ids = ["entityID", "itemID", "documentTypeID", "documentStoreLocationID"]
        if not content or any(body.get(k) is None for k in ids):
            self.send_json(answer(error="Upload needs %s and fileHexString." % ", ".join(ids)))
            return
        uploads = self.server.args.uploads
        os.makedirs(uploads, exist_ok=True)
        document_id = body.get("documentID")
        if document_id is None or document_id < 0:
            document_id = len([n for n in os.listdir(uploads) if n.endswith(".json")]) + 1
        file_name = re.sub(r"[^\w.\-]", "_", os.path.basename(body.get("fileName") or "document"))
        stem = "_".join(str(body[k]) for k in ids) + "_%s_%s" % (document_id, file_name)
        with open(os.path.join(uploads, stem), "wb") as f:
            f.write(content)
        sidecar = {k: v for k, v in body.items() if k != "fileHexString"}
        sidecar.update(documentID=document_id, apiUser=self.headers.get("api_User"), size=len(content))
        with open(os.path.join(uploads, stem + ".json"), "w", encoding="utf-8") as f:
            json.dump(sidecar, f)
        self.send_json(answer({"documentID": document_id}))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", type=int, default=8790)
    parser.add_argument("--data", required=True)
    parser.add_argument("--cdn")
    parser.add_argument("--uploads", default="uploads")
    args = parser.parse_args()
    # --port 0 takes a free port; the first line printed tells which.
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.args = args
    print("listening on http://127.0.0.1:%d/" % server.server_port, flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()

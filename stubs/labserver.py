#!/usr/bin/python3
"""Stand-in for the lab's web API and FTP server, for running and testing Image Transferer here.

It is not the lab's server. It answers what the program calls, on 127.0.0.1 only:
  GET  /api/...         200, so that CheckInternet sees the server up
  POST /api/login       {"username", "password"} checked against the studios file; the reply's
                        obj is the ExtraData (FTP location, account, lab and studio folders)
  POST /api/savealbum   keeps the AlbumData in <data>/albums/<Extra1>.json; an album flagged
                        uploaded whose files are not all in its FTP folder is refused
and runs a real FTP server (Debian's python3-pyftpdlib) with its root in <data>/ftp.
Run: /usr/bin/python3 stubs/labserver.py [--http-port 8085] [--ftp-port 2121] [--data DIR]
"""
import argparse, glob, json, os, re, threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

HERE = os.path.dirname(os.path.abspath(__file__))
FTP_USER, FTP_PASSWORD = "labftp", "labftp123"


def reply(status, message="", obj=None):
    return {"Status": status, "Message": message, "obj": obj}


def make_handler(args, studios):
    ftp_root = os.path.join(args.data, "ftp")
    albums = os.path.join(args.data, "albums")

    def login(body):
        for studio in studios:
            if studio["username"] == body.get("username") and studio["password"] == body.get("password"):
                return reply("OK", "Login successful", {
                    "ftpurl": "ftp://127.0.0.1:%d/" % args.ftp_port,
                    "ftpusername": FTP_USER, "ftpuserpwd": FTP_PASSWORD,
                    "labfolder": studio["labfolder"], "studiofolder": studio["studiofolder"]})
        return reply("error", "Invalid user name or password")

    def savealbum(album):
        key = str(album.get("Extra1") or "")
        if not re.fullmatch(r"[\w.-]+", key):
            return reply("error", "Album key (Extra1) missing")
        if album.get("uploadStatus"):
            # The album's folder is lab/studio/album_<Extra1>, whichever studio sent it.
            names = [re.split(r"[\\/]", i.get("imgname") or "")[-1] for i in album.get("AlbumImages") or []]
            folders = glob.glob(os.path.join(ftp_root, "*", "*", "album_" + key))
            present = set(os.listdir(folders[0])) if folders else set()
            missing = [n for n in names if n not in present]
            if missing:
                return reply("error", "Files not on FTP: " + ", ".join(missing))
        with open(os.path.join(albums, key + ".json"), "w") as f:
            json.dump(album, f, indent=1)
        return reply("OK", "Album saved")

    class Handler(BaseHTTPRequestHandler):
        def send(self, code, data):
            body = json.dumps(data).encode()
            self.send_response(code)
            self.send_header("Content-Type", "application/json")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

        def do_GET(self):
            self.send(200, reply("OK", "Lab server stand-in"))

        def do_POST(self):
            length = int(self.headers.get("Content-Length") or 0)
            try:
                body = json.loads(self.rfile.read(length).decode("utf-8-sig") or "{}")
            except ValueError:
                return self.send(400, reply("error", "Request is not JSON"))
            action = self.path.split("?")[0].rstrip("/").rsplit("/", 1)[-1]
            if action == "login":
                return self.send(200, login(body))
            if action == "savealbum":
                return self.send(200, savealbum(body))
            self.send(404, reply("error", "No action " + action))

        def log_message(self, fmt, *a):
            pass

    return Handler


def main():
    p = argparse.ArgumentParser(description="Stand-in for the lab's web API and FTP server")
    p.add_argument("--http-port", type=int, default=8085)
    p.add_argument("--ftp-port", type=int, default=2121)
    p.add_argument("--data", default=os.path.join(HERE, "data"))
    p.add_argument("--studios", default=os.path.join(HERE, "studios.json"))
    args = p.parse_args()
    with open(args.studios) as f:
        studios = json.load(f)
    for sub in ("ftp", "albums"):
        os.makedirs(os.path.join(args.data, sub), exist_ok=True)

    authorizer = DummyAuthorizer()
    authorizer.add_user(FTP_USER, FTP_PASSWORD, os.path.join(args.data, "ftp"), perm="elradfmwMT")
    ftp_handler = type("LabFTPHandler", (FTPHandler,), {"authorizer": authorizer})
    ftp = FTPServer(("127.0.0.1", args.ftp_port), ftp_handler)
    threading.Thread(target=ftp.serve_forever, daemon=True).start()

    http = ThreadingHTTPServer(("127.0.0.1", args.http_port), make_handler(args, studios))
    print("lab server stand-in: http://127.0.0.1:%d/api/ ftp://127.0.0.1:%d/" % (args.http_port, args.ftp_port), flush=True)
    http.serve_forever()


if __name__ == "__main__":
    main()

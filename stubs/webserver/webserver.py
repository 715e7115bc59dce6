#!/usr/bin/env python3
"""Stand-in for three outside web services, on one small HTTP server (127.0.0.1 only):
  - the country-file download site: GET /<name> serves that file from the shipped Shared folder;
  - the score server: POST /upload (or any other POST path but /chat) stores the body in uploads.log
    beside this server's working folder and prints it;
  - the chatbot service: POST /chat (the question as the body, or a form field q=) answers with the
    lines of the answers file that share most words with the question.
Usage: python3 webserver.py [--port 8808] [--shared ../../src/Shared] [--answers answers.txt]"""
import argparse, os, re, sys, urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

here = os.path.dirname(os.path.abspath(__file__))
p = argparse.ArgumentParser()
p.add_argument("--port", type=int, default=8808)
p.add_argument("--shared", default=os.path.join(here, "..", "..", "src", "Shared"))
p.add_argument("--answers", default=os.path.join(here, "answers.txt"))
args = p.parse_args()

def words(text):
    return set(re.findall(r"[a-z0-9]+", text.lower()))

def answer(question):
    asked = words(question)
    scored = []
    if os.path.exists(args.answers):
        for line in open(args.answers, encoding="utf-8"):
            line = line.strip()
            if line:
                scored.append((len(asked & words(line)), line))
    best = max((s for s, _ in scored), default=0)
    if best == 0:
        return "I don't know about that yet."
    return "\n".join(line for s, line in scored if s == best)

class Handler(BaseHTTPRequestHandler):
    def reply(self, code, body, kind="text/plain; charset=utf-8"):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_GET(self):
        name = os.path.basename(urllib.parse.urlparse(self.path).path)
        path = os.path.join(args.shared, name)
        if name and os.path.isfile(path):
            self.reply(200, open(path, "rb").read(), "application/octet-stream")
        else:
            self.reply(404, "not found")

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8", "replace")
        path = urllib.parse.urlparse(self.path).path
        if path == "/chat":
            form = urllib.parse.parse_qs(body)
            self.reply(200, answer(form["q"][0] if "q" in form else body))
            return
        with open("uploads.log", "a", encoding="utf-8") as log:
            log.write(path + " " + body + "\n")
        print("upload " + path + " " + body, flush=True)
        self.reply(200, "OK")

    def log_message(self, *a):
        pass

ThreadingHTTPServer(("127.0.0.1", args.port), Handler).serve_forever()

#!/usr/bin/env python3
"""Stand-in for another logging program's API (the target of File > Transfer via API), on 127.0.0.1.
Speaks the program's API format: each command and reply is one <CMD>...</CMD> followed by CR LF.
  <CMD><ADDDIRECT><EXCLUDEDUPES>TRUE|FALSE</EXCLUDEDUPES><FLDCALL>..</FLDCALL>...</CMD>
      keeps the record (left out when EXCLUDEDUPES is TRUE and call, band and mode are already kept),
      prints it as one line "ADDED <call> <band> <mode> <date> <time>" (or "DUPE ...") and appends the
      record to the --file given; answers <CMD><ADDDIRECTRESPONSE><VALUE>ADDED|DUPE</VALUE></CMD>
  <CMD><CHECKLOG><FIELD>COUNTRYWORKED</FIELD><VALUE>entity</VALUE></CMD>
      answers <CMD><CHECKLOGRESPONSE><FIELD>..</FIELD><VALUE>..</VALUE><COUNT>n</COUNT></CMD>,
      n = how many kept records have that value in that field
  anything else: <CMD><ERROR><VALUE>Unknown command</VALUE></CMD>
Usage: python3 otherlogger.py [--port 10502] [--file records.txt]
Prints "LISTENING <port>" once it accepts connections."""
import argparse, re, socketserver, sys, threading

p = argparse.ArgumentParser()
p.add_argument("--port", type=int, default=10502)
p.add_argument("--file", default="")
args = p.parse_args()

records = []
lock = threading.Lock()

def field(text, tag):
    m = re.search("<" + tag + ">(.*?)</" + tag + ">", text, re.S)
    return m.group(1) if m else ""

def handle(command):
    if command.startswith("<CMD><ADDDIRECT>"):
        rec = {t: v for t, v in re.findall(r"<(FLD[A-Z0-9]+)>(.*?)</\1>", command, re.S)}
        key = (rec.get("FLDCALL", ""), rec.get("FLDBAND", ""), rec.get("FLDMODE", ""))
        with lock:
            dupe = field(command, "EXCLUDEDUPES").upper() == "TRUE" and any(
                (r.get("FLDCALL", ""), r.get("FLDBAND", ""), r.get("FLDMODE", "")) == key for r in records)
            result = "DUPE" if dupe else "ADDED"
            if not dupe:
                records.append(rec)
                if args.file:
                    with open(args.file, "a", encoding="utf-8") as f:
                        f.write(command[len("<CMD><ADDDIRECT>"):-len("</CMD>")] + "\n")
            print(result, *key, rec.get("FLDDATESTR", ""), rec.get("FLDTIMEONSTR", ""), flush=True)
        return "<CMD><ADDDIRECTRESPONSE><VALUE>" + result + "</VALUE></CMD>"
    if command.startswith("<CMD><CHECKLOG>"):
        name, value = field(command, "FIELD"), field(command, "VALUE")
        with lock:
            count = sum(1 for r in records if r.get("FLD" + name.upper(), "") == value)
        return ("<CMD><CHECKLOGRESPONSE><FIELD>" + name + "</FIELD><VALUE>" + value + "</VALUE><COUNT>"
                + str(count) + "</COUNT></CMD>")
    return "<CMD><ERROR><VALUE>Unknown command</VALUE></CMD>"

class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        buffer = ""
        for raw in self.rfile:
            buffer += raw.decode("utf-8")
            while "</CMD>" in buffer:
                command, buffer = buffer.split("</CMD>", 1)
                reply = handle(command.strip() + "</CMD>")
                self.wfile.write((reply + "\r\n").encode("utf-8"))
                self.wfile.flush()

class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True

with Server(("127.0.0.1", args.port), Handler) as server:
    print("LISTENING", args.port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass

#!/usr/bin/env python3
"""Stand-in for a DX cluster (a telnet server that sends DX spots).

Each client is asked for its call ("login: "). After that:
  * every line given to this program on its standard input (or read from --file, one line every
    --interval seconds) is sent to every logged-in client; a line in the short form
    "DX <freq kHz> <call> <comment>" is first turned into a "DX de" spot from --call;
  * a "DX <freq kHz> <call> <comment>" line sent by a client becomes a "DX de <client call>: ..." spot
    for all clients; "bye" or "quit" ends the client's session; any other line gets the prompt again.
Every line received from a client is printed on standard output.

    python3 stubs/dxcluster/dxcluster.py --port 7300 [--file spots.txt] [--interval 2]
"""
import argparse
import socket
import sys
import threading
import time

clients = {}          # socket -> call
lock = threading.Lock()


def spot_line(spotter, freq, call, comment):
    """A spot in the fixed columns clusters use: spotter from 6, frequency ending at 24, call at 26,
    comment at 39, time at 70."""
    head = ("DX de " + spotter[:12] + ":")
    return (head + freq.rjust(25 - len(head)) + " " + call[:12].ljust(13) + comment[:30].ljust(31)
            + time.strftime("%H%MZ", time.gmtime()))


def short_form(line, spotter):
    """'DX 1825.0 K1ABC comment' (not 'DX de ...') -> spot line, else None."""
    parts = line.strip().split(None, 3)
    if len(parts) >= 3 and parts[0].upper() == "DX" and parts[1].upper() != "DE":
        try:
            float(parts[1])
        except ValueError:
            return None
        return spot_line(spotter, parts[1], parts[2].upper(), parts[3] if len(parts) > 3 else "")
    return None


def broadcast(line):
    data = (line + "\r\n").encode("ascii", "replace")
    with lock:
        targets = list(clients)
    for c in targets:
        try:
            c.sendall(data)
        except OSError:
            with lock:
                clients.pop(c, None)
    print(">> " + line, flush=True)


def read_line(conn, buf):
    while b"\n" not in buf[0]:
        data = conn.recv(1024)
        if not data:
            return None
        buf[0] += data
    line, buf[0] = buf[0].split(b"\n", 1)
    return line.decode("ascii", "replace").strip("\r\x00 ")


def serve_client(conn, addr, name):
    buf = [b""]
    try:
        conn.sendall(b"Welcome to the DX cluster stand-in " + name.encode() + b"\r\nlogin: ")
        call = read_line(conn, buf)
        if not call:
            return
        call = call.upper()
        conn.sendall(("Hello %s, this is %s\r\n%s de %s >\r\n" % (call, name, call, name)).encode())
        with lock:
            clients[conn] = call
        print("<< %s logged in from %s" % (call, addr[0]), flush=True)
        while True:
            line = read_line(conn, buf)
            if line is None:
                break
            print("<< %s: %s" % (call, line), flush=True)
            if line.lower() in ("bye", "quit"):
                break
            spot = short_form(line, call)
            if spot:
                broadcast(spot)
            else:
                conn.sendall(("%s de %s >\r\n" % (call, name)).encode())
    except OSError:
        pass
    finally:
        with lock:
            clients.pop(conn, None)
        conn.close()


def feed(lines, spotter, interval):
    for line in lines:
        line = line.rstrip("\r\n")
        if not line:
            continue
        broadcast(short_form(line, spotter) or line)
        if interval:
            time.sleep(interval)


def main():
    p = argparse.ArgumentParser(description="DX cluster stand-in")
    p.add_argument("--host", default="127.0.0.1")
    p.add_argument("--port", type=int, default=7300)
    p.add_argument("--file", help="spot lines to send, one every --interval seconds")
    p.add_argument("--interval", type=float, default=2.0)
    p.add_argument("--call", default="STANDIN", help="this cluster's call (spotter of short-form lines)")
    a = p.parse_args()

    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind((a.host, a.port))
    server.listen(5)
    print("DX cluster stand-in listening on %s:%d" % (a.host, a.port), flush=True)

    def accept():
        while True:
            conn, addr = server.accept()
            threading.Thread(target=serve_client, args=(conn, addr, a.call), daemon=True).start()

    threading.Thread(target=accept, daemon=True).start()
    if a.file:
        with open(a.file) as f:
            threading.Thread(target=feed, args=(f.readlines(), a.call, a.interval), daemon=True).start()
    feed(sys.stdin, a.call, 0)
    while True:               # standard input closed: keep serving
        time.sleep(3600)


if __name__ == "__main__":
    main()

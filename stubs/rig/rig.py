#!/usr/bin/env python3
"""Stand-in for a radio (rig) with a CAT port that speaks the Kenwood-style text protocol.
Makes a pseudo-terminal pair with socat; the program opens the LINK end (Settings > Rig Interface,
port = LINK), this script answers on the other end and keeps the rig's frequency and mode:
  FA; / FB;  -> FA<11-digit Hz>;      FA<11 digits>; / FB<11 digits>;  sets VFO A / B
  MD;        -> MD<digit>;            MD<digit>;  sets the mode (1 LSB, 2 USB, 3 CW, 4 FM, 5 AM, 6 FSK, 7 CW-R, 9 FSK-R)
  IF;        -> IF<11-digit Hz><step><RIT><flags><mode digit>...;   ID; -> ID019;
  KY <text>; sends the text in CW with the rig's keyer (printed);   anything else -> ?;
The same commands typed on this script's standard input (one a line) turn the "knob" by hand.
Every change is printed.
Usage: python3 rig.py [--link /tmp/zalledor-rig] [--freq 1825000] [--mode 3]"""
import argparse, ctypes, os, select, signal, subprocess, sys, time

p = argparse.ArgumentParser()
p.add_argument("--link", default="/tmp/zalledor-rig")
p.add_argument("--freq", type=int, default=1825000, help="Hz")
p.add_argument("--mode", default="3", help="Kenwood mode digit")
args = p.parse_args()

state = {"FA": args.freq, "FB": args.freq, "MD": args.mode[:1]}

def die_with_parent():
    ctypes.CDLL("libc.so.6").prctl(1, signal.SIGTERM)  # PR_SET_PDEATHSIG

rig_end = args.link + "-rig"
for path in (args.link, rig_end):
    if os.path.lexists(path):
        os.remove(path)
socat = subprocess.Popen(["socat", "pty,raw,echo=0,link=" + args.link, "pty,raw,echo=0,link=" + rig_end],
                         preexec_fn=die_with_parent)
signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
for _ in range(100):
    if os.path.exists(args.link) and os.path.exists(rig_end):
        break
    time.sleep(0.05)
fd = os.open(rig_end, os.O_RDWR | os.O_NOCTTY)

def show():
    print("rig %s  A %.5f MHz  B %.5f MHz  mode %s" % (os.path.realpath(args.link), state["FA"] / 1e6, state["FB"] / 1e6, state["MD"]), flush=True)

def answer(cmd):
    """One command without its ';' -> the reply, or None."""
    name, value = cmd[:2].upper(), cmd[2:]
    if name in ("FA", "FB"):
        if value == "":
            return "%s%011d;" % (name, state[name])
        if value.isdigit():
            state[name] = int(value)
            show()
        return None
    if name == "MD":
        if value == "":
            return "MD%s;" % state["MD"]
        if value[:1].isdigit():
            state["MD"] = value[:1]
            show()
        return None
    if name == "IF" and value == "":
        return "IF%011d%05d%+05d%d%d%03d%d%s%d%d%d%d%02d%d;" % (state["FA"], 0, 0, 0, 0, 0, 0, state["MD"], 0, 0, 0, 0, 0, 0)
    if name == "ID" and value == "":
        return "ID019;"
    if name == "KY" and value.strip():
        print("CW " + value.strip(), flush=True)
        return None
    return "?;"

show()
sources = [fd, 0]
buffers = {fd: "", 0: ""}
try:
    while True:
        ready, _, _ = select.select(sources, [], [])
        for src in ready:
            data = os.read(src, 1024).decode("ascii", "replace")
            if src == 0 and data == "":
                sources.remove(0)  # standard input closed: go on answering the CAT port only
                continue
            buffers[src] += data.replace("\n", ";") if src == 0 else data
            while ";" in buffers[src]:
                cmd, buffers[src] = buffers[src].split(";", 1)
                cmd = cmd.strip()
                reply = answer(cmd) if cmd else None
                if reply and src == fd:
                    os.write(fd, reply.encode("ascii"))
                elif reply:
                    print(reply, flush=True)
finally:
    socat.terminate()

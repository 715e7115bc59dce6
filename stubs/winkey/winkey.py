#!/usr/bin/env python3
"""Stand-in for a Winkey (WinKeyer 2) CW keyer on a serial port.

Run it behind a pseudo-terminal made with socat; the logger opens the link as its CW port:

    socat PTY,link=/tmp/zalledor-winkey,raw,echo=0 EXEC:"python3 stubs/winkey/winkey.py"

and sets Settings > Transmit > CW Setup to Keying "Winkey", Port /tmp/zalledor-winkey.
It reads the host's bytes on its standard input and answers on its standard output, as the keyer
answers on its serial line: host open (00 02) answers the version byte, host close (00 03),
speed (02 nn), speed-pot set-up (05 min range x), mode register (0E nn; bit 2 echoes each
character back as it is sent), clear buffer (0A), status request (15) and speed-pot request (07).
Any other byte from 20 to 7F is text: it is "sent" at the set speed (1200/WPM ms a dot), its
status bytes (C4 busy, C0 idle) go out when sending starts and ends, and each character is printed
on standard error as it is sent. SIGUSR1/SIGUSR2 turn the speed pot one WPM up/down, which sends a
speed-pot byte (80 | pot) as the keyer does.
"""
import os
import signal
import sys
import threading
import time

VERSION = 23
MORSE_UNITS = {}  # length of each character in dot units, including the gap after it
_CODES = {
    "A": ".-", "B": "-...", "C": "-.-.", "D": "-..", "E": ".", "F": "..-.", "G": "--.", "H": "....",
    "I": "..", "J": ".---", "K": "-.-", "L": ".-..", "M": "--", "N": "-.", "O": "---", "P": ".--.",
    "Q": "--.-", "R": ".-.", "S": "...", "T": "-", "U": "..-", "V": "...-", "W": ".--", "X": "-..-",
    "Y": "-.--", "Z": "--..", "0": "-----", "1": ".----", "2": "..---", "3": "...--", "4": "....-",
    "5": ".....", "6": "-....", "7": "--...", "8": "---..", "9": "----.", "/": "-..-.", "?": "..--..",
    ".": ".-.-.-", ",": "--..--", "=": "-...-", "+": ".-.-.", "-": "-....-",
}
for ch, code in _CODES.items():
    MORSE_UNITS[ch] = sum(1 if e == "." else 3 for e in code) + len(code) - 1 + 3

out = sys.stdout.buffer
lock = threading.Lock()
cond = threading.Condition(lock)
state = {"open": False, "wpm": 20, "echo": False, "pot_min": 5, "pot": 15, "buffer": bytearray(), "busy": False, "gen": 0}


def write(data):
    out.write(bytes(data))
    out.flush()


def log(text):
    sys.stderr.write(text)
    sys.stderr.flush()


def sender():
    """Sends the buffered text one character at a time, reporting busy/idle and echoing."""
    while True:
        with cond:
            while not state["buffer"]:
                if state["busy"]:
                    state["busy"] = False
                    write([0xC0])
                    log("\n")
                cond.wait()
            if not state["busy"]:
                state["busy"] = True
                write([0xC4])
            ch = chr(state["buffer"].pop(0)).upper()
            wpm = state["wpm"]
            gen = state["gen"]
        units = 7 if ch == " " else MORSE_UNITS.get(ch, 0)
        time.sleep(units * 1.2 / wpm)
        with cond:
            if gen != state["gen"]:
                continue  # cleared while this character was on the air
            log(ch)
            if state["echo"]:
                write([ord(ch)])


def pot_moved(step):
    with cond:
        state["pot"] = max(0, min(63, state["pot"] + step))
        if state["open"]:
            write([0x80 | state["pot"]])


def main():
    signal.signal(signal.SIGUSR1, lambda *_: pot_moved(1))
    signal.signal(signal.SIGUSR2, lambda *_: pot_moved(-1))
    threading.Thread(target=sender, daemon=True).start()
    log("Winkey stand-in ready (pid %d)\n" % os.getpid())
    fd = sys.stdin.fileno()
    pending = bytearray()
    while True:
        chunk = os.read(fd, 256)
        if not chunk:
            return
        pending.extend(chunk)
        while pending:
            b = pending[0]
            need = {0x00: 2, 0x02: 2, 0x05: 4, 0x0E: 2}.get(b, 1)
            if len(pending) < need:
                break
            cmd = pending[:need]
            del pending[:need]
            with cond:
                handle(cmd)
                cond.notify_all()


def handle(cmd):
    b = cmd[0]
    if b == 0x00:
        if cmd[1] == 0x02:
            state["open"] = True
            write([VERSION])
            log("[host open]\n")
        elif cmd[1] == 0x03:
            state["open"] = False
            state["buffer"].clear()
            log("[host close]\n")
    elif b == 0x02:
        state["wpm"] = cmd[1] if cmd[1] else state["pot_min"] + state["pot"]
        log("[%d WPM]\n" % state["wpm"])
    elif b == 0x05:
        state["pot_min"] = cmd[1]
    elif b == 0x0E:
        state["echo"] = bool(cmd[1] & 0x04)
    elif b == 0x07:
        write([0x80 | state["pot"]])
    elif b == 0x0A:
        state["buffer"].clear()
        state["gen"] += 1
        if state["busy"]:
            state["busy"] = False
            write([0xC0])
            log(" [cleared]\n")
    elif b == 0x15:
        write([0xC4 if state["busy"] else 0xC0])
    elif 0x20 <= b <= 0x7F and state["open"]:
        state["buffer"].append(b)


if __name__ == "__main__":
    main()

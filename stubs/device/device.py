#!/usr/bin/env python3
"""Stand-in for one gateway (a CAN115 or a CAN316) on this machine, for runs and tests.

It keeps the device's settings as state and answers from it:
- the search broadcast (UDP, the keyword on the search port): "IP,Name,MAC,Ver", sent from the
  socket that takes the commands, so its port is the one the program talks to;
- AT lines over UDP: "AT+X?" gives "\\r\\n+X:value\\r\\n\\r\\nOK\\r\\n", "AT+X=v" stores v and gives
  "\\r\\nOK\\r\\n", an unknown query gives an ERR reply.

- the firmware and certificate upgrade: "FENRINIX1566{json}FENRINIX1566" with CMDTYPE TFTP or
  TFTP-CER is answered {"ERR":0}, then the device fetches FILENAME from SVIP as a TFTP client from
  its port 13633 (read request to port 69, data from the server's port, each block acknowledged)
  and saves it into --save, printing "SAVED <path> <bytes>";
- the same AT commands on a serial line (--tty: a pseudo-terminal, linked at that path so the
  program lists it): a command ends with CR/LF or a pause; "+++" gives "a", then "a" gives "+ok";
  AT+ENTM, AT+Z, AT+SAVES give OK and AT+RELD restores the fresh settings;
- the boot loader on the serial line (--boot, or "boot" on stdin): it prompts "update firmware",
  takes "F", asks "Sure to update", takes "Y", sends 'C' until the first XModem-CRC frame, checks
  each 133-byte frame (sequence, its complement, CRC) and answers ACK or NAK; EOT is acknowledged
  and the image is saved into --save as xmodem.bin.

Every command received is printed to stdout as "RX <line>". Lines on stdin steer it:
"silent" (answer nothing), "talk" (answer again), "reject KEY" (answer ERR to sets of KEY),
"norrq" (take upgrade commands but fetch nothing), "rrq" (fetch again), "boot" (restart into
the boot loader, as a power-up with Reload held does).
"""
import argparse
import json
import os
import select
import socket
import sys
import threading
import time
import tty

MARK = b"FENRINIX1566"


def initial_state(args):
    """Plausible settings of a fresh device of the model; the search fields come from args."""
    if args.model == "CAN115":
        return {
            "NV": "CAN115-V1.0", "EP": args.ver, "MA": args.mac, "SN": "0123456789",
            "CB": "500,0,NDTF", "CP": "6,1,75",
            "ND": "STATIC,192.168.1.50,255.255.255.0,192.168.1.1", "DN": "8.8.8.8",
            "TM": "TRANS", "TR": "BOTHWAY", "MR": "1,0", "FP": "0,2", "CDT": "OFF", "CDTS": [],
            "SC": "TCPC,192.168.1.100,8234", "RPP": "8234,20108", "SL": "OFF", "AXS": "10",
            "FSBS": "OFF", "MAX": "2", "KK": "KEEP", "RCTIM": "30", "RG": "OFF", "RGT": "30",
            "RGD0": "414243", "RGD1": "ABC", "RGD2": "0000000123AABBCCDDEEFF0011",
            "RR": "OFF", "RRT": "FIRST", "RRD0": "414243", "RRD1": "ABC", "CNM": "NORMAL",
            "CESF": "100,10", "ERR": "ON", "RYT": "3600",
            "KI": "%d,%s" % (args.search_port, args.keyword),
        }
    return {
        "Version": "CAN316-" + args.ver, "FirmwareVersion": args.ver, "SN": "0123456789",
        "MAC": args.mac, "CANFDBR": "500,0,NDTF", "CANFDCR": "0,0,2000",
        "CANFDBS1S": "6,1,75,1", "CANFDBS1D": "6,1,5,1", "UARTMR": "115200,8,1,NONE,RS232",
        "TRDIR": "BOTHWAY", "TMODE": "TRANS", "TMODEPMH": "0,0", "TMODEPML": "0,2",
        "TMODEUMH": "AA,FF", "CANFDFMD": "OFF", "TMODEPLEN": "1024", "CANFDFMDLIST": [],
    }


# Commands that remove one entry from a list setting instead of storing a value.
REMOVERS = {"DelFrame": "CDTS", "CANFDFMDCLEAR": "CANFDFMDLIST"}


class Device:
    def __init__(self, args):
        self.args = args
        self.state = initial_state(args)
        self.silent = False
        self.rejected = set()
        self.handshake = False
        self.rrq = True
        self.pulling = False
        self.boot = None
        self.lock = threading.Lock()

    def log(self, text):
        print("RX " + text, flush=True)

    def at(self, line):
        """The reply to one AT line, from the state."""
        line = line.strip()
        body = line[3:] if line.upper().startswith("AT+") else line
        with self.lock:
            if body.endswith("?"):
                key = body[:-1]
                if key not in self.state:
                    return "\r\n+ERR:-2\r\n"
                value = self.state[key]
                if isinstance(value, list):
                    value = "\r\n".join(value) if value else "NULL"
                return "\r\n+%s:%s\r\n\r\nOK\r\n" % (key, value)
            if "=" in body:
                key, value = body.split("=", 1)
                # A rejected key, or a search port that is not a number, gives an error.
                if key in self.rejected or key == "KI" and not value.split(",")[0].isdigit():
                    return "\r\n+ERR:-4\r\n"
                if key in REMOVERS:
                    if value in self.state[REMOVERS[key]]:
                        self.state[REMOVERS[key]].remove(value)
                elif isinstance(self.state.get(key), list):
                    if value not in self.state[key]:
                        self.state[key].append(value)
                else:
                    self.state[key] = value
                if key == "KI":
                    port, _, self.args.keyword = value.partition(",")
                    self.args.search_port = int(port)
                return "\r\nOK\r\n"
            if body == "RELD":
                self.state = initial_state(self.args)
            if body in ("ENTM", "Z", "RELD", "SAVES"):
                return "\r\nOK\r\n"
        return "\r\n+ERR:-1\r\n"

    def serial(self, data):
        """The reply to one command received on the serial line."""
        text = data.decode(errors="replace")
        if text == "+++":
            self.handshake = True
            return "a"
        if text == "a" and self.handshake:
            self.handshake = False
            return "+ok"
        return self.at(text)


def serve_udp(dev):
    args = dev.args
    cmd = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
    cmd.bind((args.ip, args.port))

    bound = threading.Event()

    def search_loop():
        """Listens on the search port; a change of the port (AT+KI) moves the listener."""
        search, port = None, None
        while True:
            if port != args.search_port:
                if search:
                    search.close()
                port = args.search_port
                search = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
                search.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
                search.bind(("0.0.0.0", port))
                search.settimeout(0.2)
                bound.set()
            try:
                data, peer = search.recvfrom(2048)
            except socket.timeout:
                continue
            keyword = args.keyword.encode()
            if data != keyword or dev.silent:
                continue
            dev.log("search " + data.decode(errors="replace"))
            reply = "%s,%s,%s,%s" % (args.ip, args.name, args.mac, args.ver)
            cmd.sendto(reply.encode(), peer)

    def command_loop():
        while True:
            data, peer = cmd.recvfrom(65535)
            if data.startswith(MARK) and data.endswith(MARK):
                request = json.loads(data[len(MARK):-len(MARK)].decode())
                dev.log(json.dumps(request))
                if isinstance(request.get("CMD"), str):
                    reply = dev.at(request["CMD"])
                else:
                    reply = (MARK + b'{"ERR":0}' + MARK).decode()
                    if request["CMD"].get("CMDTYPE") in ("TFTP", "TFTP-CER") and dev.rrq and not dev.pulling:
                        dev.pulling = True
                        threading.Thread(target=pull, args=(dev, request["CMD"]), daemon=True).start()
            else:
                text = data.decode(errors="replace")
                dev.log(text.strip())
                reply = dev.at(text)
            if reply is not None and not dev.silent:
                cmd.sendto(reply.encode(), peer)

    threading.Thread(target=search_loop, daemon=True).start()
    threading.Thread(target=command_loop, daemon=True).start()
    bound.wait()


def pull(dev, cmd):
    """Fetches the file the command names, as a TFTP client from port 13633, and saves it."""
    try:
        s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
        s.bind((dev.args.ip, 13633))
        s.settimeout(15)
        name = cmd["FILENAME"]
        s.sendto(b"\x00\x01" + name.encode() + b"\x00octet\x00", (cmd["SVIP"], 69))
        data, expected = bytearray(), 1
        while True:
            packet, peer = s.recvfrom(1024)
            if packet[:2] != b"\x00\x03":
                continue
            block = packet[2] * 256 + packet[3]
            if block == expected:
                data += packet[4:]
                expected += 1
            s.sendto(b"\x00\x04" + packet[2:4], peer)
            if block == expected - 1 and len(packet) - 4 < 512:
                break
        path = os.path.join(dev.args.save, os.path.basename(name))
        with open(path, "wb") as f:
            f.write(data)
        print("SAVED %s %d" % (path, len(data)), flush=True)
        s.close()
    finally:
        dev.pulling = False


def crc16_xmodem(data):
    crc = 0
    for byte in data:
        crc ^= byte << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else crc << 1
            crc &= 0xFFFF
    return crc


class BootLoader:
    """The XModem-CRC boot loader: a prompt, "F", a confirmation, "Y", then 'C' until the first
    frame; each 133-byte frame is checked and answered ACK or NAK, EOT ends and saves the image."""

    def __init__(self, dev, write):
        self.dev, self.write = dev, write
        self.state, self.buffer, self.image, self.block = "menu", b"", bytearray(), 1
        threading.Thread(target=self.prompt, daemon=True).start()

    def prompt(self):
        while self.state == "menu":
            self.write(b"Press F to update firmware\r\n")
            time.sleep(2)
        time.sleep(0.5)
        while self.state == "wait":
            self.write(b"C")
            time.sleep(1)

    def take(self, data):
        if self.state == "menu" and data == b"F":
            self.state = "confirm"
            self.write(b"Sure to update? (Y/N)\r\n")
        elif self.state == "confirm" and data == b"Y":
            self.state = "wait"
        elif self.state in ("wait", "xmodem"):
            self.buffer += data
            self.frames()

    def frames(self):
        while self.buffer:
            if self.buffer[0] == 0x04:
                self.buffer = b""
                self.write(b"\x06")
                path = os.path.join(self.dev.args.save, "xmodem.bin")
                with open(path, "wb") as f:
                    f.write(self.image)
                print("SAVED %s %d" % (path, len(self.image)), flush=True)
                self.dev.boot = None
                return
            if self.buffer[0] != 0x01:
                self.buffer = self.buffer[1:]
                continue
            if len(self.buffer) < 133:
                return
            frame, self.buffer = self.buffer[:133], self.buffer[133:]
            self.state = "xmodem"
            seq, data = frame[1], frame[3:131]
            good = frame[2] == 255 - seq and crc16_xmodem(data) == frame[131] << 8 | frame[132]
            if good and seq == self.block & 0xFF:
                self.image += data
                self.block += 1
            elif not (good and seq == (self.block - 1) & 0xFF):
                self.write(b"\x15")
                continue
            self.write(b"\x06")


def serve_serial(dev, link):
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    dev.start_boot = lambda: BootLoader(dev, lambda b: os.write(master, b))
    if dev.args.boot:
        dev.boot = dev.start_boot()

    def loop():
        pending = b""
        while True:
            ready, _, _ = select.select([master], [], [], 0.05)
            if ready:
                pending += os.read(master, 4096)
                if dev.boot:
                    dev.log("boot %d bytes" % len(pending))
                    dev.boot.take(pending)
                    pending = b""
                    continue
                if not pending.endswith(b"\r\n"):
                    continue
            if not pending:
                continue
            data, pending = pending, b""
            dev.log(data.decode(errors="replace").strip())
            reply = dev.serial(data.strip(b"\r\n"))
            if reply is not None and not dev.silent:
                os.write(master, reply.encode())

    threading.Thread(target=loop, daemon=True).start()


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--model", choices=["CAN115", "CAN316"], default="CAN115")
    p.add_argument("--ip", default="127.0.0.2", help="loopback address the device listens on")
    p.add_argument("--port", type=int, default=0, help="command port (0: any free port)")
    p.add_argument("--name", default=None)
    p.add_argument("--mac", default="D8B04CFA0001")
    p.add_argument("--ver", default="V1.0.0")
    p.add_argument("--keyword", default="www.vendor.example")
    p.add_argument("--search-port", type=int, default=48899)
    p.add_argument("--tty", help="path to link the serial line at, e.g. /dev/ttyUSB9")
    p.add_argument("--save", default=".", help="folder for the files the device receives")
    p.add_argument("--boot", action="store_true", help="start in the boot loader (serial line)")
    args = p.parse_args()
    args.name = args.name or args.model
    dev = Device(args)
    serve_udp(dev)
    if args.tty:
        serve_serial(dev, args.tty)
    print("READY", flush=True)
    for line in sys.stdin:
        word = line.strip()
        if word == "silent":
            dev.silent = True
        elif word == "talk":
            dev.silent = False
        elif word == "boot":
            dev.boot = dev.start_boot()
        elif word in ("norrq", "rrq"):
            dev.rrq = word == "rrq"
        elif word.startswith("reject "):
            dev.rejected.add(word[7:])
        print("DONE " + word, flush=True)
    threading.Event().wait()


if __name__ == "__main__":
    main()

#!/usr/bin/env python3
"""Stand-in for the ESC and its USB serial adapter, which no machine here has.

Opens a pseudo-terminal, links it at LINK (such as /dev/ttyUSB0, so that the programmer
lists it) and speaks the ESC's serial protocol on it: announces ESC1 about once a second
until $SET1, then answers $XXX0 from its settings and stores and echoes $XXXn in range.
Its settings live in the EEPROM file, NAME=value lines, made with the ESC's defaults when
missing. $FWU1 starts a firmware download: each Intel HEX line is answered ACK when its
checksum is right, else NAK (which ends the download); the end-of-file record writes the
data at its addresses into the FLASH image file, and the ESC restarts and announces again.
Mono's SerialPort opens the pty only with stubs/ptyshim.so preloaded.

    python3 stubs/esc.py LINK EEPROM FLASH
"""
import os
import re
import select
import signal
import sys
import termios
import time
import tty

DEFAULTS = {"VER": "1.1", "MOD": "1", "LVC": "12", "LVA": "1", "OVC": "1", "BRK": "1",
            "THR": "2", "ANG": "1", "ATR": "1", "BEC": "1", "GOV": "1", "HOV": "1"}
RANGES = {"MOD": (1, 2, 6, 7), "LVC": range(10, 51), "LVA": range(1, 4), "OVC": range(1, 3),
          "BRK": range(1, 6), "THR": range(1, 6), "ANG": range(1, 7), "ATR": range(1, 4),
          "BEC": range(1, 4), "GOV": range(1, 12), "HOV": range(1, 9)}


class Esc:
    def __init__(self, master, slave, eeprom, flash):
        self.master, self.slave, self.eeprom, self.flash = master, slave, eeprom, flash
        self.settings = dict(DEFAULTS)
        if os.path.exists(eeprom):
            with open(eeprom) as f:
                self.settings = dict(l.strip().split("=", 1) for l in f if "=" in l)
        else:
            self.save()
        self.restart()

    def save(self):
        with open(self.eeprom, "w") as f:
            f.writelines("%s=%s\n" % item for item in self.settings.items())

    def restart(self):
        self.connected = False
        self.download = None
        self.announced = time.time()  # the first announcement comes a second after power-up

    def quiet(self):
        # drop announcements the programmer has not read, so its next line is the answer
        termios.tcflush(self.slave, termios.TCIFLUSH)

    def run(self):
        line = b""
        while True:
            if not self.connected and self.download is None and time.time() - self.announced >= 1:
                self.quiet()
                os.write(self.master, b"ESC1\r")
                self.announced = time.time()
            if select.select([self.master], [], [], 0.1)[0]:
                line += os.read(self.master, 1024)
            while b"\r" in line:
                command, line = line.split(b"\r", 1)
                answer = self.answer(command.decode("ascii", "replace").strip())
                if answer:
                    os.write(self.master, answer.encode("ascii") + b"\r")

    def answer(self, command):
        if not command:
            return None
        if self.download is not None:
            return self.record(command)
        if command in ("$SET1", "$FWU1"):
            self.quiet()
            self.connected = self.connected or command == "$SET1"
            self.download = {} if command == "$FWU1" else None
            self.base = 0
            return "ACK"
        if not self.connected:
            return None
        match = re.fullmatch(r"\$([A-Z]{3})(\d+)", command)
        if not match or match.group(1) not in self.settings:
            return "NAK"
        name, value = match.group(1), int(match.group(2))
        if value == 0:
            return "$" + name + self.settings[name]
        if value not in RANGES.get(name, ()):
            return "NAK"
        self.settings[name] = str(value)
        self.save()
        return command

    def record(self, line):
        try:
            data = bytes.fromhex(line[1:])
        except ValueError:
            data = b""
        if line[:1] != ":" or len(data) < 5 or len(data) != data[0] + 5 or sum(data) & 0xFF:
            self.download = None
            return "NAK"
        kind, address, payload = data[3], data[1] << 8 | data[2], data[4:-1]
        if kind == 0:
            self.download[self.base + address] = payload
        elif kind == 2:
            self.base = int.from_bytes(payload, "big") << 4
        elif kind == 4:
            self.base = int.from_bytes(payload, "big") << 16
        elif kind == 1:
            with open(self.flash, "r+b" if os.path.exists(self.flash) else "wb") as f:
                for address, payload in self.download.items():
                    f.seek(address)
                    f.write(payload)
            self.restart()
        return "ACK"


def main(link, eeprom, flash):
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    try:
        Esc(master, slave, eeprom, flash).run()
    except KeyboardInterrupt:
        pass
    finally:
        os.unlink(link)


if __name__ == "__main__":
    main(*sys.argv[1:4])

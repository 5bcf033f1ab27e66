#!/usr/bin/env python3
"""Stand-in for the demonstration board (a device), on a pseudo-terminal.

It answers the commands the program sends, each reply being the command byte, 13, 10, then the
data (if any) and 13, 10 again; numbers of more than one byte go low byte first. Its readings
come from its own state: the voltage (a setting, 2.50 V by default), a temperature drifting
between 24 and 26 degrees, a 1.45 V reference, a clock of about 32 MHz, data flash and RAM as
written, and a real-time clock that runs on from what was set.

    python3 stubs/board.py [LINK] [--voltage V]

opens a pseudo-terminal, links it at LINK (default /dev/ttyUSB9), prints the link and answers
until it is stopped.
"""
import argparse
import datetime
import math
import os
import pty
import random
import select
import signal
import sys
import time
import tty


def crc16(data):
    """CRC-16, polynomial 0x1021 reflected (0x8408), initial value 0, bit by bit."""
    crc = 0
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8408 if crc & 1 else crc >> 1
    return crc


def whole_and_hundredths(value):
    hundredths = int(round(value * 100))
    return [hundredths // 100, hundredths % 100]


class Board:
    def __init__(self, fd, voltage):
        self.fd = fd
        self.voltage = voltage
        self.started = time.time()
        self.pending = bytearray()
        self.asleep = False
        self.snooze = None              # (interval s, upper V, lower V) while snoozing
        self.next_check = None
        self.flash = bytearray(random.randrange(256) for _ in range(64))
        self.flash_enabled = False
        self.ram = bytearray(8)
        self.guard = 0
        self.clock_offset = datetime.timedelta(0)
        self.alarm = False
        self.interrupt = False
        with open(os.path.abspath(__file__), "rb") as code:
            self.code = code.read()     # the "code area" whose CRC the automatic test reads

    def byte(self, timeout):
        """The next byte from the program, or None when none comes within timeout seconds."""
        if not self.pending:
            ready, _, _ = select.select([self.fd], [], [], timeout)
            if not ready:
                return None
            self.pending += os.read(self.fd, 256)
        return self.pending.pop(0)

    def bytes(self, count):
        data = []
        for _ in range(count):
            b = self.byte(1.0)
            if b is None:
                return None
            data.append(b)
        return data

    def reply(self, command, data=None):
        frame = [command, 13, 10]
        if data is not None:
            frame += list(data) + [13, 10]
        os.write(self.fd, bytes(frame))

    def now(self):
        return datetime.datetime.now() + self.clock_offset

    def temperature(self):
        return 25 + 0.9 * math.sin((time.time() - self.started) / 20)

    def flash_data(self):
        if self.flash_enabled:
            # The enabled board keeps rewriting two of the sixteen 4-byte groups.
            for group in random.sample(range(16), 2):
                for i in range(group * 4, group * 4 + 4):
                    self.flash[i] = (self.flash[i] + 1) % 256
        return self.flash

    def check_snooze(self):
        interval, upper, lower = self.snooze
        self.next_check = time.time() + interval
        if not lower <= self.voltage <= upper:
            os.write(self.fd, b"T\r\n")
            self.asleep, self.snooze = False, None

    def run(self):
        while True:
            timeout = None if self.snooze is None else max(0, self.next_check - time.time())
            command = self.byte(timeout)
            if command is None:
                self.check_snooze()
            elif self.asleep:
                if command == 255:
                    self.asleep, self.snooze = False, None
            else:
                self.handle(command)

    def handle(self, command):
        if command == 0x30:
            self.reply(command, b"1.0")
        elif command == 0x10:
            self.reply(command)
        elif command == 49:
            self.reply(command, whole_and_hundredths(self.voltage) + [13, 10]
                       + whole_and_hundredths(self.temperature()) + [13, 10]
                       + whole_and_hundredths(1.45))
        elif command == 81:
            if self.bytes(1) is not None:
                self.reply(command)
                self.asleep = True
        elif command == 83:
            args = self.bytes(5)
            if args is not None:
                interval, upper_whole, upper_tenths, lower_whole, lower_tenths = args
                self.reply(command)
                self.asleep = True
                self.snooze = (max(1, interval), upper_whole + upper_tenths / 100, lower_whole + lower_tenths / 100)
                self.next_check = time.time() + self.snooze[0]
        elif command == 82:
            if self.bytes(1) == [3]:
                self.reply(command)
        elif command == 0x61:
            kind = self.bytes(1)
            if kind == [1]:
                data = bytes(random.randrange(256) for _ in range(64))
                crc = crc16(data)
                self.reply(command, list(data) + [crc & 0xFF, crc >> 8])
            elif kind == [2]:
                crc = crc16(self.code)
                self.reply(command, [crc & 0xFF, crc >> 8])
        elif command == 0x62:
            mode = self.bytes(1)
            if mode is not None:
                self.guard = mode[0]
                self.reply(command)
        elif command == 0x63:
            hz = 32000000 + random.randint(-40000, 40000)
            self.reply(command, hz.to_bytes(4, "little"))
        elif command == 65:
            choice = self.byte(0.1)
            if choice in (1, 2):
                self.flash_enabled = choice == 1
            elif choice is not None:
                self.pending.insert(0, choice)
            self.reply(command, self.flash_data())
        elif command == 0x71:
            data = self.bytes(8)
            if data is not None:
                self.ram[:] = bytes(data)
                self.reply(command)
        elif command == 0x72:
            self.reply(command, self.ram)
        elif command == 33:
            now = self.now()
            flags = (1 if self.alarm else 0) | (2 if self.interrupt else 0)
            self.reply(command, [now.second, now.minute, now.hour, now.day, (now.weekday() + 1) % 7,
                                 now.month, now.year - 2000, flags])
        elif command == 34:
            args = self.bytes(7)
            if args is not None:
                second, minute, hour, day, _, month, year = args
                try:
                    wanted = datetime.datetime(2000 + year, month, day, hour, minute, second)
                    self.clock_offset = wanted - datetime.datetime.now()
                except ValueError:
                    pass
                self.reply(command)
        elif command == 35:
            args = self.bytes(4)
            if args is not None:
                self.alarm = args[3] == 1
                self.reply(command)
        elif command == 36:
            args = self.bytes(2)
            if args is not None:
                self.interrupt = args[0] == 1
                self.reply(command)


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the demonstration board.")
    parser.add_argument("link", nargs="?", default="/dev/ttyUSB9")
    parser.add_argument("--voltage", type=float, default=2.50)
    options = parser.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(options.link):
        os.remove(options.link)
    os.symlink(os.ttyname(slave), options.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print(options.link, flush=True)
    try:
        Board(master, options.voltage).run()
    finally:
        os.remove(options.link)


if __name__ == "__main__":
    main()

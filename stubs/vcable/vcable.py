"""Part of the virtual serial cable (a stand-in for serial hardware): the common piece of the
device stand-ins. A stand-in opens a pseudo-terminal, links its far end as /dev/ttyUSB<n> so the
program's port dialogs list it, and answers what the program writes from a memory that keeps what
is written. Mono opens the pty only with the ioctl shim (ioctl_shim.c) preloaded."""
import argparse
import os
import pty
import select
import sys
import tty


def arguments(description, **extra):
    parser = argparse.ArgumentParser(description=description)
    parser.add_argument("--port", type=int, required=True, help="links the line as /dev/ttyUSB<PORT>")
    parser.add_argument("--values", help="file of initial values, one 'name value' a line")
    for name, options in extra.items():
        parser.add_argument("--" + name, **options)
    return parser.parse_args()


def load_values(path):
    """Initial values: one 'name value' a line; '#' starts a comment."""
    values = {}
    if path:
        with open(path) as source:
            for line in source:
                line = line.split("#", 1)[0].strip()
                if line:
                    name, _, value = line.rpartition(" ")
                    values[name.strip()] = value
    return values


class Line:
    """The device's end of the cable."""

    def __init__(self, number):
        self.master, slave = pty.openpty()
        tty.setraw(slave)
        # Keeping the far end open lets the port be opened and closed by the program any number
        # of times without the near end reading an error.
        self.slave = slave
        self.path = "/dev/ttyUSB%d" % number
        if os.path.lexists(self.path):
            os.unlink(self.path)
        os.symlink(os.ttyname(slave), self.path)

    def read(self, timeout=None):
        ready, _, _ = select.select([self.master], [], [], timeout)
        return os.read(self.master, 4096) if ready else b""

    def write(self, data):
        if data:
            os.write(self.master, data)

    def close(self):
        if os.path.islink(self.path):
            os.unlink(self.path)


def serve(number, answer, tick=None, period=None):
    """Feeds every byte read to answer(bytes) and writes back what it returns; tick() runs every
    period seconds when given (for devices that report on their own)."""
    line = Line(number)
    print("ready", line.path, flush=True)
    try:
        while True:
            data = line.read(period)
            if data:
                line.write(answer(data))
            if tick:
                line.write(tick())
    except KeyboardInterrupt:
        pass
    finally:
        line.close()


class Lines:
    """Splits a byte stream into lines ended by any of the given terminators."""

    def __init__(self, ends=b"\n"):
        self.ends = ends
        self.pending = b""

    def feed(self, data):
        self.pending += data
        lines = []
        while True:
            cut = min((i for i in (self.pending.find(bytes([e])) for e in self.ends) if i >= 0), default=-1)
            if cut < 0:
                return lines
            lines.append(self.pending[:cut].decode("latin-1").strip("\r\n"))
            self.pending = self.pending[cut + 1:]

"""Stand-in for energy-measurement chips on an SSI target bus on the virtual serial cable: frames
'AA LEN commands CS' (the whole frame sums to 0) select a target (C1..CE, CF n; C0 deselects),
set a byte address (A3 lo hi) and read (E1..E3) or write (D1..D3, little-endian) 1 to 3 bytes.
Writes and selects are answered 'AD', reads 'AA LEN data CS', a bad checksum 'BD'; a target that is
not selected stays silent. Each target keeps its own memory; initial values come from the values
file ('<word> <hex value>' a line, 24-bit, at byte address 3 x word, e.g. '57 0F4240'). Command
register 0: a calibrate (CAxxxx) or flash (ACCxxx) command reads back as written for a short while,
then 0; ACC700 writes the word of register 255 into flash word (register 254); AE0001/38 start and
AE0000/30 stop auto-report frames 'AE LEN data CS' built from the --auto-words registers.

    python3 ssi.py --port 96 --targets 1,2 --values registers.txt
"""
import time
from vcable import arguments, load_values, serve

BUSY_SECONDS = 0.3


class Target:
    def __init__(self, values):
        self.memory = bytearray(0x10000)
        for word, value in values.items():
            self.write(3 * int(word), int(value, 16), 3)
        self.busy_until = 0

    def read(self, address, count):
        if address == 0 and self.busy_until and time.time() > self.busy_until:
            self.write(0, 0, 3)
            self.busy_until = 0
        return int.from_bytes(self.memory[address:address + count], "little")

    def write(self, address, value, count):
        self.memory[address:address + count] = (value & ((1 << (8 * count)) - 1)).to_bytes(count, "little")


class Bus:
    def __init__(self, targets, values, auto_words):
        self.targets = {n: Target(values) for n in targets}
        self.selected = targets[0]
        self.address = 0
        self.auto_words = auto_words
        self.streaming = False
        self.next_frame = 0
        self.pending = b""

    def command_written(self, target, value):
        if value >> 16 in (0xCA, 0xAC):
            target.busy_until = time.time() + BUSY_SECONDS
        if value == 0xACC700:
            word = target.read(254 * 3, 3) - 0x1000
            target.write((word + 0x1000) * 3, target.read(255 * 3, 3), 3)
        if value in (0xAE0001, 0x38):
            self.streaming = True
        elif value in (0xAE0000, 0x30):
            self.streaming = False

    def frame(self, commands):
        reply = b""
        i = 0
        while i < len(commands):
            code = commands[i]
            i += 1
            if 0xC0 <= code <= 0xCF:
                number = code - 0xC0
                if code == 0xCF:
                    number, i = commands[i], i + 1
                self.selected = number if number in self.targets else None
                if number and self.selected is None:
                    return b""
                reply = b"\xad"
                continue
            if self.selected is None:
                return b""
            target = self.targets[self.selected]
            if code == 0xA3:
                self.address, i = commands[i] | (commands[i + 1] << 8), i + 2
                reply = b"\xad"
            elif 0xE1 <= code <= 0xE3:
                count = code - 0xE0
                body = bytes([0xAA, count + 3]) + target.read(self.address, count).to_bytes(count, "little")
                reply = body + bytes([(-sum(body)) & 0xFF])
            elif 0xD1 <= code <= 0xD3:
                count = code - 0xD0
                value = int.from_bytes(commands[i:i + count], "little")
                i += count
                target.write(self.address, value, count)
                if self.address == 0:
                    self.command_written(target, value)
                reply = b"\xad"
            else:
                return b"\xbc"
        return reply

    def answer(self, data):
        self.pending += data
        out = b""
        while self.pending:
            if self.pending[0] != 0xAA:
                self.pending = self.pending[1:]
                continue
            if len(self.pending) < 2 or len(self.pending) < self.pending[1]:
                break
            frame, self.pending = self.pending[:self.pending[1]], self.pending[self.pending[1]:]
            out += self.frame(frame[2:-1]) if sum(frame) & 0xFF == 0 else b"\xbd"
        return out

    def tick(self):
        if not self.streaming or self.selected is None or time.time() < self.next_frame:
            return b""
        self.next_frame = time.time() + 0.3
        target = self.targets[self.selected]
        data = b"".join(target.read(3 * w, 3).to_bytes(3, "little") for w in self.auto_words)
        body = bytes([0xAE, len(data) + 3]) + data
        return body + bytes([(-sum(body)) & 0xFF])


if __name__ == "__main__":
    options = arguments(__doc__, targets={"default": "1"},
                        **{"auto-words": {"default": "53,62,55,56,57,58,59,60,61,64",
                                          "help": "registers of an auto-report frame (default: the PSU3 frame)"}})
    bus = Bus([int(t) for t in options.targets.split(",")], load_values(options.values),
              [int(w) for w in options.auto_words.split(",")])
    serve(options.port, bus.answer, bus.tick, 0.05)

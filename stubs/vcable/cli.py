"""Stand-in for an energy-measurement chip speaking the CLI text protocol on the virtual serial
cable: it echoes every character, answers each line ended by CR with '\\n' + value + '\\r\\n>'
(or '\\n>' after a write) and keeps what is written in its memories: MPU registers ')A', CE RAM ']A'
and I/O RAM 'RIA'. Initial values come from the values file ('<memory><hex address> <value>' a line,
e.g. ')39 23050' or ']10 1F'; hex for ')' and ']' without '?', decimal with a '.'), else 0.
Command register 0 (6610 family): a calibrate (CAxxxx) or flash (ACCxxx) command reads back as
written for a short while, then 0. After the bytes 1A 19 0D it sends PSU auto frames built from its
registers (--auto delta|lorveza) until 19 1A 0D.

    python3 cli.py --port 94 --values registers.txt --auto delta
"""
import re
import struct
import time
from vcable import arguments, load_values, serve

BUSY_SECONDS = 0.3
PROMPT = "\r\n>"
START = b"\x1a\x19\x0d"
STOP = b"\x19\x1a\x0d"


def crc8(data):
    crc = 0
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = ((crc << 1) ^ 0x07) & 0xFF if crc & 0x80 else (crc << 1) & 0xFF
    return crc


def linear11(value):
    """PMBus LINEAR11: 5-bit signed exponent, 11-bit signed mantissa."""
    exponent = -16
    while exponent < 15 and abs(value / 2.0 ** exponent) >= 1023:
        exponent += 1
    return ((exponent & 0x1F) << 11) | (int(round(value / 2.0 ** exponent)) & 0x7FF)


class Chip:
    def __init__(self, values, auto):
        self.memories = {")": {}, "]": {}, "RI": {}}
        for name, value in values.items():
            kind = "RI" if name.upper().startswith("RI") else name[0]
            self.memories[kind][int(name[len(kind):], 16)] = float(value) if "." in value else int(value, 16)
        self.auto = auto
        self.streaming = False
        self.line = ""
        self.control = b""
        self.control_time = 0
        self.busy_until = 0
        self.next_frame = 0

    def value(self, kind, address):
        if kind == ")" and address == 0 and self.busy_until and time.time() > self.busy_until:
            self.memories[")"][0] = 0
            self.busy_until = 0
        return self.memories[kind].get(address, 0)

    def command(self, line):
        """The reply after the echo of one line."""
        match = re.match(r"^(\)|\]|RI)([0-9A-F]+)(\$|\?|=([+-]?[0-9.]+|[0-9A-F]+))?$", line.upper())
        if not match:
            if line.upper() == "I":
                return "\nSTAND-IN CLI DEVICE" + PROMPT
            return "\n" + ("OK" if line else "") + ">"
        kind, address, suffix, written = match.group(1), int(match.group(2), 16), match.group(3) or "", match.group(4)
        if written is not None:
            number = float(written) if re.match(r"^[+-]|.*\.", written) else int(written, 16)
            self.memories[kind][address] = number
            if kind == ")" and address == 0 and (int(number) >> 16) in (0xCA, 0xAC):
                self.busy_until = time.time() + BUSY_SECONDS
            return "\n>"
        number = self.value(kind, address)
        if suffix == "?":
            return "\n%+.3f" % number + PROMPT
        width = 2 if kind == "RI" else 8 if suffix == "$" else 6
        return "\n%0*X" % (width, int(number) & (0xFFFFFFFF if width == 8 else 0xFFFFFF)) + PROMPT

    def frame(self):
        reg = lambda a: int(self.value(")", a))
        if self.auto == "lorveza":
            # V, I and P go out as the registers' counts; the program applies its own scales.
            body = b"DSE" + struct.pack("<HHH", linear11(reg(0x39)), linear11(reg(0x3A)), linear11(reg(0x3B)))
            body += bytes([reg(0x36) & 0xFF, reg(0x3E) & 0xFF])
            return body + bytes([(-sum(body)) & 0xFF])
        body = bytes([0x68]) + struct.pack(">HH", reg(0x39) & 0xFFFF, reg(0x3A) & 0xFFFF)
        body += (reg(0x3B) & 0xFFFFFF).to_bytes(3, "big") + struct.pack(">H", reg(0x36) & 0xFFFF) + bytes([reg(0x3E) & 0xFF])
        return body + bytes([crc8(body)])

    def answer(self, data):
        out = ""
        for byte in data:
            sequence = self.control + bytes([byte])
            if START.startswith(sequence) or STOP.startswith(sequence):
                self.control, self.control_time = sequence, time.time()
                if sequence in (START, STOP):
                    self.streaming, self.control = sequence == START, b""
                continue
            self.end_control()
            out += chr(byte)
            if byte == 0x0D:
                out += self.command(self.line.strip())
                self.line = ""
            else:
                self.line += chr(byte)
        return out.encode("latin-1")

    def end_control(self):
        """A lone 1A, not followed by 19 0D, toggles auto-reporting."""
        if self.control == b"\x1a":
            self.streaming = not self.streaming
        self.control = b""

    def tick(self):
        if self.control and time.time() - self.control_time > 0.1:
            self.end_control()
        if self.streaming and self.auto and time.time() >= self.next_frame:
            self.next_frame = time.time() + 0.2
            return self.frame()
        return b""


if __name__ == "__main__":
    options = arguments(__doc__, auto={"choices": ["delta", "lorveza"]})
    chip = Chip(load_values(options.values), options.auto)
    serve(options.port, chip.answer, chip.tick, 0.05)

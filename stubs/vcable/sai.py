"""Stand-in for an energy-measurement chip speaking the SAI binary protocol on the virtual serial
cable: frames 'A5 CMD [DEV] LEN payload CS' (the whole frame sums to 0), answered with
'AA LEN data CS' or 'A0 00 60' (NACK). Its register memory (big-endian, 64 KiB) keeps what is
written; initial bytes come from the values file ('<hex address> <hex bytes>' a line, e.g.
'050C 00000E10'). Auto-reporting (command 6A) sends a packet every 300 ms built from the
--auto-length bytes at --auto-address: 'A4 LEN data CS' (mode 1), 'A5 LEN data CS' (mode 3) or the
12-byte Velledex frame '55 AA data[9] CS' (mode 2). After command 65 it takes Intel-HEX records
and answers each with 'P' (accepted) or 'R' (bad record) until the end-of-file record.

    python3 sai.py --port 95 --values memory.txt --address 1
"""
import time
from vcable import arguments, load_values, serve

ACK = bytes([0xAA, 0x00, 0x56])


def checksum(data):
    return (-sum(data)) & 0xFF


def packet(head, data):
    frame = bytes([head, len(data)]) + bytes(data)
    return frame + bytes([checksum(frame)])


class Chip:
    def __init__(self, values, address, auto_address, auto_length):
        self.memory = bytearray(0x10000)
        for name, value in values.items():
            data = bytes.fromhex(value)
            start = int(name, 16)
            self.memory[start:start + len(data)] = data
        self.address = address
        self.auto_address, self.auto_length = auto_address, auto_length
        self.auto_mode = 0
        self.next_packet = 0
        self.pending = b""
        self.booting = False
        self.flash = {}

    def record(self, text):
        """One Intel-HEX record in the boot loader: 'P' when its length and checksum hold."""
        try:
            data = bytes.fromhex(text[1:])
        except ValueError:
            return b"R"
        if len(data) != data[0] + 5 or sum(data) & 0xFF:
            return b"R"
        address = (data[1] << 8) | data[2]
        for i, byte in enumerate(data[4:-1]):
            self.flash[address + i] = byte
        if data[3] == 1:
            self.booting = False
        return b"P"

    def frame(self, frame):
        """The reply to one checked frame."""
        command, multi = frame[1] & 0x7F, frame[1] & 0x80
        payload = frame[4:-1] if multi else frame[3:-1]
        if multi and frame[2] not in (self.address, 0xFF):
            return b""
        if command == 0x00:
            start, count = (payload[0] << 8) | payload[1], payload[2]
            return packet(0xAA, self.memory[start:start + count])
        if command == 0x10:
            start, count = (payload[0] << 8) | payload[1], payload[2]
            self.memory[start:start + count] = payload[3:3 + count]
        elif command == 0x60:
            return packet(0xAA, [self.address])
        elif command == 0x61:
            self.address = payload[0]
        elif command == 0x64:
            return packet(0xAA, self.memory[0:3])
        elif command == 0x65:
            self.booting = True
        elif command == 0x6A:
            self.auto_mode = payload[0]
        elif command not in (0x62, 0x66, 0x68, 0x69, 0x6B, 0x6C, 0x6D, 0x6E, 0x6F):
            return packet(0xA0, [])
        return ACK

    def answer(self, data):
        self.pending += data
        out = b""
        while self.pending:
            if self.booting:
                if self.pending[:1] != b":":
                    self.pending = self.pending[1:]
                    continue
                if len(self.pending) < 3:
                    break
                size = 11 + 2 * int(self.pending[1:3], 16)
                if len(self.pending) < size:
                    break
                out += self.record(self.pending[:size].decode("latin-1"))
                self.pending = self.pending[size:]
                continue
            if self.pending[0] != 0xA5:
                self.pending = self.pending[1:]
                continue
            if len(self.pending) < 4:
                break
            multi = self.pending[1] & 0x80
            size = self.pending[3 if multi else 2] + (5 if multi else 4)
            if len(self.pending) < size:
                break
            frame, self.pending = self.pending[:size], self.pending[size:]
            out += self.frame(frame) if sum(frame) & 0xFF == 0 else packet(0xA0, [])
        return out

    def tick(self):
        if not self.auto_mode or time.time() < self.next_packet:
            return b""
        self.next_packet = time.time() + 0.3
        data = self.memory[self.auto_address:self.auto_address + self.auto_length]
        if self.auto_mode == 2:
            frame = bytes([0x55, 0xAA]) + bytes(data[:9])
            return frame + bytes([sum(frame) & 0xFF])
        return packet(0xA5 if self.auto_mode == 3 else 0xA4, data)


if __name__ == "__main__":
    options = arguments(__doc__, address={"type": int, "default": 1},
                        **{"auto-address": {"type": lambda v: int(v, 16), "default": 0x500},
                           "auto-length": {"type": int, "default": 16}})
    chip = Chip(load_values(options.values), options.address, options.auto_address, options.auto_length)
    serve(options.port, chip.answer, chip.tick, 0.05)

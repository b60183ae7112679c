"""Stand-in for a Watlow Series 942 temperature controller on the virtual serial cable: its ASCII
protocol, '? <param>' reads a parameter and '= <param> <value>' writes one, each ended by CR; the
unit sends XOFF while it works and XON when done. Parameters keep what is written; their first
values come from the initial-values file ('<param> <value>' a line), else 0.

    python3 watlow.py --port 93 --values chamber.txt
"""
from vcable import Lines, arguments, load_values, serve


class Controller:
    def __init__(self, values):
        self.params = {k.upper(): v for k, v in values.items()}
        self.lines = Lines(b"\r")

    def answer(self, data):
        out = b""
        for line in self.lines.feed(data):
            words = line.strip("\x11\x13 \n").split()
            if len(words) == 2 and words[0] == "?":
                out += b"\x13" + self.params.get(words[1].upper(), "0").encode() + b"\r\x11"
            elif len(words) == 3 and words[0] == "=":
                self.params[words[1].upper()] = words[2]
                out += b"\x13\x11"
        return out


if __name__ == "__main__":
    options = arguments(__doc__)
    serve(options.port, Controller(load_values(options.values)).answer)

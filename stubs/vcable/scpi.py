"""Stand-in for SCPI lab instruments (Chroma, Fluke 6100A, HP/Agilent, Weco, Yokogawa, TP0412A) on
the virtual serial cable, reached on a direct serial line or behind a Prologix or IOtech GPIB
adapter, which route each command by GPIB address. Each instrument keeps the values set and
answers queries from them; readings come from the initial-values file ('<address> <query> <value>'
a line; the address is ignored on a direct line) and are 0 when not given. Behind an adapter only
the addresses that the file names or --addresses lists (e.g. 18,5) hold an instrument; a command
to any other address gets no reply, as on a real bus. A direct line has its one instrument.

    python3 scpi.py --port 91 --link prologix --values readings.txt --addresses 18
"""
import re
from vcable import Lines, arguments, load_values, serve

# Chroma 63803 load modes: MODE n is answered by MODE? with its name.
MODES = ["CURR", "POW", "VOLT", "RES", "RLC", "RLCPOW", "INRUSH", "RECT"]
# States read back as text; every other ON/OFF is read back as 1/0.
TEXT_STATES = {"OUTP", "VOLT:EPR", "FILT"}


class Instrument:
    def __init__(self, address):
        self.address = address
        self.state = {}
        self.function = None

    def lookup(self, *keys):
        for key in keys:
            if key in self.state:
                return self.state[key]
        return None

    def handle(self, command):
        """The reply to one command, or None when the command is not a query."""
        command = command.strip()
        upper = command.upper()
        if not command:
            return None
        if upper.startswith("MEASURE:ITEM:PRESET CLEAR;") or upper.startswith("MEASURE:HARMONICS:ITEM:PRESET CLEAR;"):
            group = "MEAS:HARM:VAL" if "HARMONICS" in upper else "MEAS:VAL"
            self.state[group + ":ITEM"] = upper.split(";", 1)[1].split(":")[0].split(" ")[0]
            return None
        if upper in ("MEAS:VAL?", "MEAS:HARM:VAL?"):
            group = upper[:-1]
            return self.lookup(upper + " " + str(self.state.get(group + ":ITEM")), upper) or "0"
        if "?" in upper or re.match(r"^(ST|SV)$|^FETC:(VOLT|CURR):HARM:ARR \d+$", upper):
            return self.query(upper)
        header, _, value = command.partition(" ")
        header = header.upper()
        simple = re.match(r"^([A-Z]{2})(-?\d+)$", header)
        if simple and not value:
            header, value = simple.groups()
        if header == "FUNC":
            self.function = value.upper()
        if value.upper() in ("ON", "OFF") and header not in TEXT_STATES:
            value = "1" if value.upper() == "ON" else "0"
        harmonic = re.match(r"^(.*:MHAR:HARM\d+)$", header)
        if harmonic and "," in value:
            self.state[header + ":AMPL"], self.state[header + ":PANG"] = value.split(",", 1)
        self.state[header] = value
        return None

    def query(self, query):
        header, _, argument = query.partition(" ")
        setting = header.rstrip("?")
        found = self.lookup(query, header)
        if found is None and argument in ("LOW", "HIGH") and "," in self.state.get(setting, ""):
            found = self.state[setting].split(",")[0 if argument == "LOW" else 1].strip()
        if found is None and setting == "MODE" and self.state.get("MODE", "").isdigit():
            found = MODES[int(self.state["MODE"]) % len(MODES)]
        if found is None:
            fluke = re.match(r"^(SOUR:PHAS\d+:(VOLT|CURR)):AMPL$", setting)
            found = self.lookup(setting, fluke and fluke.group(1) + ":MHAR:HARM1:AMPL",
                                {"SV": "RS", "ST": "RS", "ID": "*IDN"}.get(setting),
                                re.sub(r"^FETC:|:(AC|RMS)$", "", setting), re.sub(r"^FETC:|:(AC|RMS)", "", setting))
        if found is None and setting in ("*IDN", "ID"):
            found = "STAND-IN,SCPI INSTRUMENT,%d,1.0" % self.address
        if found is None and setting == "*OPC":
            found = "1"
        return found if found is not None else "0"

    def reading(self):
        """What a bare read returns: the reading of the function last chosen."""
        return self.lookup(str(self.function), "READING") or "0"


class Bus:
    def __init__(self, link, values, addresses):
        self.link = link
        self.address = 0
        self.pending = {}
        self.lines = Lines(b"\n")
        present = {int(name.partition(" ")[0]) for name in values} | set(addresses)
        self.instruments = {0: Instrument(0)} if link == "serial" else {a: Instrument(a) for a in present}
        for name, value in values.items():
            address, _, key = name.partition(" ")
            self.instrument(int(address)).state[key.upper()] = value

    def instrument(self, address):
        """The instrument at this address, or None where the bus has none."""
        return self.instruments.get(0 if self.link == "serial" else address)

    def send(self, address, command):
        if self.instrument(address) is None:
            return
        reply = self.instrument(address).handle(command)
        if reply is not None:
            self.pending[address] = reply

    def read(self, address):
        if self.instrument(address) is None:
            return ""
        reply = self.pending.pop(address, None)
        return (reply if reply is not None else self.instrument(address).reading()) + "\n"

    def answer(self, data):
        out = ""
        for line in self.lines.feed(data):
            if self.link == "serial":
                reply = self.instrument(0).handle(line)
                if reply is not None:
                    out += reply + "\n"
            elif self.link == "prologix":
                if line.startswith("++"):
                    words = line[2:].split()
                    if words and words[0] == "addr" and len(words) > 1:
                        self.address = int(words[1])
                    elif words and words[0] == "read":
                        out += self.read(self.address)
                else:
                    self.send(self.address, line)
            else:
                line = line.lstrip("@")
                output = re.match(r"^OUTPUT(\d+);(.*)$", line, re.I)
                enter = re.match(r"^ENTER(\d+)", line, re.I)
                if output:
                    self.send(int(output.group(1)), output.group(2))
                elif enter:
                    out += self.read(int(enter.group(1)))
        return out.encode("latin-1")


if __name__ == "__main__":
    options = arguments(__doc__, link={"choices": ["serial", "prologix", "iotech"], "default": "serial"},
                        addresses={"type": lambda text: [int(a) for a in text.split(",")], "default": []})
    serve(options.port, Bus(options.link, load_values(options.values), options.addresses).answer)

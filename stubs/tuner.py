#!/usr/bin/env python3
"""Stand-in for the HF automatic antenna tuner device: speaks the driver's serial framing (src/HFAUTO/HFAUTO.cs).

Usage: tuner.py --port /dev/pts/N [--power W] [--freq kHz] [--control FILE] [--log FILE]

Keying: the tuner "sees" RF of --power watts at --freq kHz. While running, write a control file (default
/tmp/hfauto_tuner.ctl, or --control) holding "power=<W> freq=<kHz>"; it is re-read whenever it changes, e.g.
  echo "power=50 freq=7100" > /tmp/hfauto_tuner_ttyUSB0.ctl     # key at 50 W on 7100 kHz
  echo "power=0" > /tmp/hfauto_tuner_ttyUSB0.ctl                # unkey
  echo "silent=1" > /tmp/hfauto_tuner_ttyUSB0.ctl               # stop sending (a pulled cable); silent=0 resumes

Simulates: modes AUTO/MANUAL/BYPASS/SETUP, antenna ports 1-3, L (140-580) and C (50-195) motors moving at the
stepper speed, an SWR with its minimum at an L/C pair that depends on the frequency and port, auto-tune in AUTO with
RF (status 'A', then Y e when asynchronous messages are on), moves t/q/u (Y C, or Y B in AUTO / above 20 W, Y I out
of range), the 33-position setup menu (items 0..31 and the end-of-list item 32), memory store (Y C r / Y N),
j/k asynchronous messages on/off, l limits and v counts with firmware raw 236. W is sent every 50 ms.
"""
import argparse, math, os, select, time

L_MIN, L_MAX, C_MIN, C_MAX = 140, 580, 50, 195
FIRMWARE = 236
MODES = "AMBS"                     # AUTO, MANUAL, BYPASS, SETUP as sent in W byte 2
# setup item -> allowed values (a list), or (low, high) range; items not listed hold 0
SETUP = {1: [100, 250, 1000, 2500], 2: (104, 165), 3: (0, 3), 4: (0, 3), 5: (0, 1), 6: (0, 2), 8: (0, 1),
         20: (1, 3), 22: (1, 3), 24: (0, 1), 26: (0, 1), 27: (0, 1), 28: (0, 1), 31: (1928, 2116)}
SETUP.update({i: (0, 3) for i in range(9, 20)})          # per-band antenna: 0 bypass, 1-3 port
END_OF_LIST = 32


class Tuner:
    def __init__(self, fd, args):
        self.fd, self.args = fd, args
        self.mode, self.port, self.stepper = "B", 1, 1          # stepper 1 = C, 2 = L
        self.L, self.C = 300.0, 120.0
        self.target = None                                      # (L, C) the motors are driven to
        self.pending = []                                       # move letters waiting for Y C
        self.freq, self.power = args.freq, args.power
        self.setup_item = 0
        self.setup = {1: 1000, 2: 130, 3: 0, 4: 0, 5: 0, 6: 0, 8: 0, 20: 1, 22: 1, 24: 1, 26: 1, 27: 1, 28: 1,
                      31: 2009}
        self.setup.update({i: 1 for i in range(9, 20)})
        self.async_on = True
        self.tuning = False
        self.memory = {}                                        # (port, kHz) -> (L, C)
        self.rx = b""
        self.ctl_mtime = None
        self.silent = False

    # ---- model -------------------------------------------------------------------------------------------------
    def optimum(self, freq=None, port=None):
        f = max(1800, min(54000, freq or self.freq))
        g = (math.log(54000) - math.log(f)) / (math.log(54000) - math.log(1800))
        port = port or self.port
        L = 150 + 400 * g + (0, 0, 14, -9)[port]
        C = 60 + 120 * (1 - g) ** 1.5 + (0, 0, -6, 5)[port]
        return max(L_MIN, min(L_MAX, round(L))), max(C_MIN, min(C_MAX, round(C)))

    def swr(self):
        if self.power <= 0:
            return 0.0
        if self.mode == "B":
            return 2.0 + self.port * 0.4
        lo, co = self.optimum()
        return min(40.0, 1.02 + 0.4 * ((self.L - lo) / 8.0) ** 2 + 0.4 * ((self.C - co) / 4.0) ** 2)

    def status(self):
        if self.mode == "S":
            return 0
        if self.tuning:
            return ord("A")
        return ord("C") if self.power > 0 else ord("N")

    # ---- output ------------------------------------------------------------------------------------------------
    def send(self, msg):
        if self.silent:
            return
        msg = bytes(msg[:11]) + bytes([sum(msg[:11]) & 0xFF, self.status()])
        try:
            os.write(self.fd, msg)
        except (BlockingIOError, OSError):
            return                                              # nobody reading the port: drop the message
        if self.args.log:
            self.args.log.write("TX %s\n" % msg.hex(" ")); self.args.log.flush()

    def send_w(self):
        rng = 0 if self.power <= 15 else (1 if self.power <= 120 else 2)
        flags = self.port | (self.stepper << 2) | (rng << 4) | (0x80 if self.setup[8] else 0)
        m = [ord("W"), flags, ord(self.mode)] + list(int(self.freq).to_bytes(2, "big"))
        m += list(int(round(self.L)).to_bytes(2, "big")) + [int(round(self.C)) & 0xFF]
        if self.mode == "S":
            m += [self.setup_item] + list(self.setup.get(self.setup_item, 0).to_bytes(2, "big"))
        else:
            v = (min(4095, int(self.power)) << 12) | min(4095, int(round(self.swr() * 100)))
            m += list(v.to_bytes(3, "big"))
        self.send(m)

    def send_y(self, option, letter="\0", words=None):
        if words is None:
            words = (round(self.L), round(self.C), int(self.freq), int(round(self.swr() * 100)))
        m = [ord("Y"), ord(option), ord(letter)]
        for w in words:
            m += list(int(w).to_bytes(2, "big"))
        self.send(m)

    # ---- input -------------------------------------------------------------------------------------------------
    def receive(self, data):
        self.rx += data
        while len(self.rx) >= 10:
            cmd = self.rx[:10]
            if cmd[0] != ord("W") or (cmd[8] & 1 and (sum(cmd[:9]) & 0xFF) != cmd[9]):
                self.rx = self.rx[1:]                           # out of step or bad checksum: resync
                continue
            self.rx = self.rx[10:]
            if self.args.log:
                self.args.log.write("RX %s\n" % cmd.hex(" ")); self.args.log.flush()
            self.command(chr(cmd[1]), cmd[2] - 256 if cmd[2] > 127 else cmd[2],
                         int.from_bytes(cmd[3:7], "big", signed=True))

    def command(self, letter, arg, value):
        button = True
        if letter in "ambs":
            self.mode = {"a": "A", "m": "M", "b": "B", "s": "S"}[letter]
            self.setup_item, self.tuning = 0, False
        elif letter == "M":
            self.mode = {"B": "M", "M": "A", "A": "B", "S": "B"}[self.mode]
            self.setup_item, self.tuning = 0, False
        elif letter in "123":
            self.port = int(letter)
        elif letter == "O":
            if 1 <= arg <= 3:
                self.port = arg
            elif arg == 0:
                self.setup[8] ^= 1
        elif letter == "S":
            if self.mode == "S":
                self.setup_item = (self.setup_item + 1) % (END_OF_LIST + 1)
            else:
                self.stepper = 3 - self.stepper
        elif letter in "LR":
            if self.mode == "S":
                self.change_setup(1 if letter == "R" else -1)
        elif letter == "V":
            button = arg != 0
            if self.mode == "S":
                self.change_setup(arg)
            elif self.mode == "M" and arg:
                if self.stepper == 2:
                    self.L = max(L_MIN, min(L_MAX, round(self.L) + arg))
                else:
                    self.C = max(C_MIN, min(C_MAX, round(self.C) + arg))
        else:
            button = False
            self.request(letter, value)
        if button:
            self.send_w()

    def change_setup(self, step):
        item, spec = self.setup_item, SETUP.get(self.setup_item)
        if item in (29, 30) and step > 0:                       # MARS min / max L: >> moves L to its limit
            self.move(L_MIN if item == 29 else L_MAX, self.C)
        if spec is None:
            return
        if isinstance(spec, list):
            i = spec.index(self.setup[item]) if self.setup[item] in spec else 0
            self.setup[item] = spec[(i + step) % len(spec)]
        else:
            lo, hi = spec
            v = self.setup[item] + step
            self.setup[item] = lo + (v - lo) % (hi - lo + 1) if item not in (2, 31) else max(lo, min(hi, v))

    def request(self, letter, value):
        if letter == "j":
            self.async_on = True; self.send_y("j", words=(0, 0, 0, 0))
        elif letter == "k":
            self.async_on = False; self.send_y("k", words=(0, 0, 0, 0))
        elif letter == "l":
            self.send_y("l", words=(L_MIN, L_MAX, C_MIN * 8, C_MAX * 8))
        elif letter == "v":
            self.send_y("v", words=(round(self.L), round(self.C), round(self.C) * 8, FIRMWARE))
        elif letter == "r":
            if self.mode != "M" or self.power < 20:
                self.send_y("N", "r")
            else:
                self.memory[(self.port, int(self.freq))] = (round(self.L), round(self.C))
                self.send_y("C", "r")
        elif letter in "tqu":
            limits = {"t": (1700, 54000), "q": (L_MIN, L_MAX), "u": (C_MIN, C_MAX)}[letter]
            if self.mode == "A" or self.power > 20:
                self.send_y("B", letter)
            elif not limits[0] <= value <= limits[1]:
                self.send_y("I", letter)
            elif letter == "t":
                self.freq = value
                self.move(*self.recall(value))
                self.pending.append("t")
            else:
                self.move(value if letter == "q" else self.target_or_now()[0],
                          value if letter == "u" else self.target_or_now()[1])
                self.pending.append(letter)

    def target_or_now(self):
        return self.target or (round(self.L), round(self.C))

    def recall(self, freq):
        near = [k for k in self.memory if k[0] == self.port and abs(k[1] - freq) <= max(10, freq // 200)]
        if near:
            return self.memory[min(near, key=lambda k: abs(k[1] - freq))]
        lo, co = self.optimum(freq)                            # no memory: a rough first guess
        return max(L_MIN, min(L_MAX, lo + 6)), max(C_MIN, min(C_MAX, co - 3))

    def move(self, L, C):
        self.target = (L, C)

    # ---- time --------------------------------------------------------------------------------------------------
    def read_control(self):
        path = self.args.control
        try:
            mtime = os.stat(path).st_mtime_ns
        except OSError:
            return
        if mtime == self.ctl_mtime:
            return
        self.ctl_mtime = mtime
        with open(path) as f:
            for tok in f.read().replace(",", " ").split():
                key, _, val = tok.partition("=")
                if key == "power" and val:
                    self.power = max(0, int(float(val)))
                elif key == "freq" and val:
                    self.freq = int(float(val))
                elif key == "silent" and val:
                    self.silent = val != "0"

    def tick(self, dt):
        self.read_control()
        if self.mode == "A" and self.power > 0 and not self.tuning and self.target is None \
                and self.swr() > self.setup[2] / 100.0:
            self.tuning = True
            self.move(*self.optimum())
        if self.target is not None:
            speed = (240, 120, 60)[self.setup[6]] * dt            # counts per second at HIGH / MED / LOW
            tl, tc = self.target
            self.L += max(-speed, min(speed, tl - self.L))
            self.C += max(-speed / 2, min(speed / 2, tc - self.C))
            if abs(self.L - tl) < 1e-6 and abs(self.C - tc) < 1e-6:
                self.L, self.C, self.target = float(tl), float(tc), None
                for letter in self.pending:
                    self.send_y("C", letter)
                self.pending = []
                if self.tuning:
                    self.tuning = False
                    if self.async_on:
                        self.send_y("e")
        self.send_w()


def main():
    ap = argparse.ArgumentParser(description="HF automatic antenna tuner stand-in")
    ap.add_argument("--port", required=True, help="pty device of the tuner end")
    ap.add_argument("--power", type=int, default=0, help="RF power in W seen at start")
    ap.add_argument("--freq", type=int, default=14200, help="frequency in kHz")
    ap.add_argument("--control", default="/tmp/hfauto_tuner.ctl", help="control file: power=W freq=kHz")
    ap.add_argument("--log", type=argparse.FileType("a"), help="log every frame in hex")
    args = ap.parse_args()
    fd = os.open(args.port, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
    tuner = Tuner(fd, args)
    period, last = 0.05, time.monotonic()
    while True:
        timeout = max(0.0, last + period - time.monotonic())
        r, _, _ = select.select([fd], [], [], timeout)
        if r:
            try:
                data = os.read(fd, 256)
            except (BlockingIOError, OSError):
                data = b""
            if data:
                tuner.receive(data)
            else:
                time.sleep(0.01)                                # other end closed: keep waiting for a reopen
        now = time.monotonic()
        if now - last >= period:
            tuner.tick(now - last)
            last = now


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass

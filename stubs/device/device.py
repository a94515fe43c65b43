#!/usr/bin/env python3
"""Stand-in for the HDMI matrix and its boot loaders (no hardware here).

One process: a pseudo-terminal linked as /dev/ttyUSB<N> and a TCP listener on 127.0.0.1, both
speaking the same protocol. Every answer is computed from the state below and what was sent.

Matrix frame: 0x0A 'M' 'A' 'R' model 'C' 'H' 0xFF command [data] checksum, model 0x44 (4x4) or
0x88 (8x8), checksum the low byte of the sum of all bytes before it. Reply: 0x0A, command echo,
payload, then the low byte of the sum of bytes 1..n-2. Commands (defined once in Matrix_Serial.cs)
and their data, answer payload:
  0x01 status          -            out on[n], out source[n], power (8x8: then audio and ARC masks)
  0x02 route           out, src     status byte (out 8 = all, src 0xFF = mute)
  0x03 audio mute      out, mute    status byte (out 8 = all)
  0x04 ARC             out, enable  status byte
  0x05 save mapping    slot         status byte
  0x06 recall mapping  slot         status byte
  0x07 EDID default    entry, in    status byte (in 8 = all inputs)
  0x08 EDID display    out, in      status byte
  0x09 EDID file       in, 256 B    status byte
  0x0A read EDID       port, block  64 bytes (port 0-7 inputs, 0x10-0x17 outputs)
  0x0B write name      kind, i, 16 B status byte (kind 0 input, 1 output, 2 mapping)
  0x0C read name       kind, i      16 bytes, the name padded with zeros
  0x0D read network    -            mode (0 static, 1 DHCP), ip, mask, gateway
  0x0E write network   mode, ip, mask, gateway   status byte
  0x0F read MAC        -            6 bytes
  0x10 cloud code      -            8 characters
  0x11 reset cloud     -            status byte
  0x12 power           on           status byte
  0x13 factory reset   -            status byte
  0x14 version         -            12 characters
Boot loader: 0x81 sync echo; 0x87 version (0x87, 0x0b, 12 characters); 0x83 bank echo;
0x84 M L address echo; 0x86 echo, 512 bytes written at M*256+L, 0x5a; 0x85 echo, 512 bytes, 0x5a.
EP9169S: 0x35/0x55 0x8A L answered 0x8A, then 0x55 answered L; 0x55 0x8C + 512 bytes answered 0x88.

SIGUSR1 writes the state as JSON to --state; SIGUSR2 makes the matrix stop (or resume) answering.
"""
import argparse, json, os, select, signal, socket, sys, time, tty

SIZES = {0x01: 0, 0x02: 2, 0x03: 2, 0x04: 2, 0x05: 1, 0x06: 1, 0x07: 2, 0x08: 2, 0x09: 257,
         0x0A: 2, 0x0B: 18, 0x0C: 2, 0x0D: 0, 0x0E: 13, 0x0F: 0, 0x10: 0, 0x11: 0, 0x12: 1,
         0x13: 0, 0x14: 0}
HEAD = bytes([0x0A, 0x4D, 0x41, 0x52])


def edid(kind, index):
    e = bytearray([0, 255, 255, 255, 255, 255, 255, 0]) + bytearray(248)
    e[8], e[9] = kind, index
    for i in range(10, 256):
        e[i] = (kind * 37 + index * 11 + i) & 0xFF
    for b in (0, 128):
        e[b + 127] = (-sum(e[b:b + 127])) & 0xFF
    return e


def defaults():
    return {
        "out_on": [1] * 8, "out_src": list(range(4)) * 2, "power": 1, "audio": 0, "arc": 0,
        "slots": [[[1] * 8, [0] * 8] for _ in range(16)],
        "names": [["Input%d" % i for i in range(1, 9)], ["Output%d" % i for i in range(1, 9)],
                  ["Mapping %d" % i for i in range(1, 17)]],
        "edid_in": [edid(0, i).hex() for i in range(8)],
        "edid_out": [edid(1, i).hex() for i in range(8)],
        "net": {"mode": 0, "ip": "127.0.0.20", "mask": "255.255.255.0", "gw": "127.0.0.1"},
    }


class Device:
    def __init__(self, a):
        self.a = a
        self.s = defaults()
        self.s.update({"mac": "00:1c:91:03:4a:%02x" % (a.tty & 0xFF), "cloud": 1, "version": "MX-FW-V1.0.3",
                       "boot_version": "BL-V2.10-0A3", "flash": [bytearray(b"\xff" * 65536) for _ in range(3)],
                       "ep9169": bytearray(b"\xff" * 65536), "log": [], "syncs": 0, "banks": []})
        if a.init:
            self.s.update(json.load(open(a.init)))
        self.silent = False
        self.blocks = 0

    def dump(self, *_):
        s = dict(self.s)
        s["flash"] = [f.hex() for f in s["flash"]]
        s["ep9169"] = s["ep9169"].hex()
        s["edid_default"] = [edid(2, i).hex() for i in range(17)]
        s["cloud_code"] = self.cloud_code()
        with open(self.a.state + ".tmp", "w") as f:
            json.dump(s, f)
        os.replace(self.a.state + ".tmp", self.a.state)

    def cloud_code(self):
        """The association code follows the MAC and changes with each cloud reset."""
        return "%08X" % ((int(self.s["mac"].replace(":", ""), 16) * 7919 + self.s["cloud"] * 104729) & 0xFFFFFFFF)

    # --- matrix frames -------------------------------------------------------------------
    def frame(self, buf):
        """Answers one whole frame at the start of buf; returns (bytes used, reply) or None."""
        if len(buf) < 9:
            return None
        n = SIZES.get(buf[8], 0)
        if len(buf) < 10 + n:
            return None
        data, cs = buf[9:9 + n], buf[9 + n]
        if buf[:4] != HEAD or sum(buf[:9 + n]) & 0xFF != cs or self.silent:
            return 10 + n, b""
        ports = 8 if buf[4] == 0x88 else 4
        self.s["log"].append(buf[8])
        pay = self.command(buf[8], data, ports)
        reply = bytearray([0x0A, buf[8]]) + pay
        reply.append((sum(reply[1:]) + (1 if self.a.bad_checksum else 0)) & 0xFF)
        return 10 + n, bytes(reply)

    def command(self, c, d, ports):
        s = self.s
        ok = bytes([0])
        if c == 0x01:
            pay = bytes(s["out_on"][:ports] + s["out_src"][:ports] + [s["power"]])
            return pay + (bytes([s["audio"], s["arc"]]) if ports == 8 else b"")
        if c == 0x02:
            for o in (range(ports) if d[0] == 8 else [d[0]]):
                if d[1] == 0xFF:
                    s["out_on"][o] = 0
                else:
                    s["out_on"][o], s["out_src"][o] = 1, d[1]
            return ok
        if c in (0x03, 0x04):
            key = "audio" if c == 0x03 else "arc"
            mask = 0xFF if d[0] == 8 else 1 << d[0]
            s[key] = (s[key] | mask) if d[1] else (s[key] & ~mask & 0xFF)
            return ok
        if c == 0x05:
            s["slots"][d[0]] = [list(s["out_on"]), list(s["out_src"])]
            return ok
        if c == 0x06:
            s["out_on"], s["out_src"] = [list(x) for x in s["slots"][d[0]]]
            return ok
        if c in (0x07, 0x08, 0x09):
            src = {0x07: lambda: edid(2, d[0]).hex(), 0x08: lambda: s["edid_out"][d[0]],
                   0x09: lambda: bytes(d[1:]).hex()}[c]()
            target = d[1] if c != 0x09 else d[0]
            for i in (range(ports) if target >= ports else [target]):
                s["edid_in"][i] = src
            return ok
        if c == 0x0A:
            e = bytes.fromhex(s["edid_out"][d[0] - 0x10] if d[0] >= 0x10 else s["edid_in"][d[0]])
            return e[d[1] * 64:d[1] * 64 + 64]
        if c == 0x0B:
            s["names"][d[0]][d[1]] = bytes(d[2:]).rstrip(b"\0").decode("ascii", "replace")
            return ok
        if c == 0x0C:
            return s["names"][d[0]][d[1]].encode("ascii")[:16].ljust(16, b"\0")
        if c == 0x0D:
            n = s["net"]
            return bytes([n["mode"]]) + b"".join(socket.inet_aton(n[k]) for k in ("ip", "mask", "gw"))
        if c == 0x0E:
            ip = [socket.inet_ntoa(bytes(d[i:i + 4])) for i in (1, 5, 9)]
            s["net"] = {"mode": d[0], "ip": ip[0], "mask": ip[1], "gw": ip[2]}
            return ok
        if c == 0x0F:
            return bytes(int(x, 16) for x in s["mac"].split(":"))
        if c == 0x10:
            return self.cloud_code().encode()
        if c == 0x11:
            s["cloud"] += 1
            return ok
        if c == 0x12:
            s["power"] = 1 if d[0] else 0
            return ok
        if c == 0x13:
            s.update(defaults())
            return ok
        if c == 0x14:
            return s["version"].encode()[:12].ljust(12)
        return bytes([1])

    # --- boot loaders --------------------------------------------------------------------
    def drop(self, st):
        """Counts a block written or read; the one after --drop-after drops the line."""
        self.blocks += 1
        st["drop"] = self.a.drop_after > 0 and self.blocks == self.a.drop_after + 1
        return st["drop"]

    def boot(self, buf, st):
        """Answers one boot-loader message at the start of buf; returns (bytes used, reply) or None."""
        s, b = self.s, buf[0]
        if st.pop("write", False):
            if len(buf) < 512:
                st["write"] = True
                return None
            if self.drop(st):
                return 512, b""
            a = st.get("addr", 0)
            s["flash"][st.get("bank", 0)][a:a + 512] = buf[:512]
            return 512, b"\x5a"
        if st.get("confirm") is not None and b == 0x55:
            low, st["confirm"] = st["confirm"], None
            return 1, bytes([low])
        if b == 0x81:
            s["syncs"] += 1
            return 1, (b"" if self.a.refuse_sync else b"\x81")
        if b == 0x87:
            return 1, bytes([0x87, 0x0B]) + s["boot_version"].encode()[:12].ljust(12)
        if b == 0x83:
            if len(buf) < 2:
                return None
            st["bank"] = buf[1]
            s["banks"].append(buf[1])
            return 2, bytes([0x83, (buf[1] + 1) % 3 if self.a.wrong_bank else buf[1]])
        if b == 0x84:
            if len(buf) < 3:
                return None
            st["addr"] = buf[1] * 256 + buf[2]
            return 3, bytes(buf[:3])
        if b == 0x86:
            st["write"] = True
            return 1, b"\x86"
        if b == 0x85:
            if self.drop(st):
                return 1, b""
            a = st.get("addr", 0)
            return 1, b"\x85" + bytes(s["flash"][st.get("bank", 0)][a:a + 512]) + b"\x5a"
        if b in (0x35, 0x55):
            if len(buf) < 2:
                return None
            if buf[1] == 0x8A:
                if len(buf) < 3:
                    return None
                st["ep_addr"], st["confirm"] = buf[2] * 256, buf[2]
                return 3, b"\x8a"
            if buf[1] == 0x8C:
                if len(buf) < 514:
                    return None
                a = st.get("ep_addr", 0)
                s["ep9169"][a:a + 512] = buf[2:514]
                return 514, b"\x88"
        return 1, b""

    def handle(self, buf, st):
        """Consumes what it can of buf and returns the replies."""
        out = b""
        while buf:
            matrix = buf[0] == 0x0A and not st.get("confirm") and not st.get("write")
            r = self.frame(buf) if matrix else self.boot(buf, st)
            if r is None:
                break
            used, reply = r
            out += reply
            del buf[:used]
        return out


def open_pty(link):
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.unlink(link)
    os.symlink(os.ttyname(slave), link)
    return master, slave


def main():
    p = argparse.ArgumentParser()
    p.add_argument("--tty", type=int, default=0, help="link the pty as /dev/ttyUSB<N>")
    p.add_argument("--tcp", type=int, default=5000, help="TCP port on 127.0.0.1")
    p.add_argument("--state", default="device_state.json", help="where SIGUSR1 writes the state")
    p.add_argument("--init", help="JSON file whose keys replace the starting state")
    p.add_argument("--refuse-sync", action="store_true", help="never answer the boot sync 0x81")
    p.add_argument("--wrong-bank", action="store_true", help="echo another bank to 0x83")
    p.add_argument("--bad-checksum", action="store_true", help="corrupt every matrix reply's checksum")
    p.add_argument("--drop-after", type=int, default=0, help="drop the line after this many blocks written or read")
    p.add_argument("--drop-for", type=float, default=2.0, help="seconds before the line comes back")
    a = p.parse_args()
    dev = Device(a)
    link = "/dev/ttyUSB%d" % a.tty
    master, slave = open_pty(link)
    lsn = socket.socket()
    lsn.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    lsn.bind(("127.0.0.1", a.tcp))
    lsn.listen(4)
    signal.signal(signal.SIGUSR1, dev.dump)
    signal.signal(signal.SIGUSR2, lambda *_: setattr(dev, "silent", not dev.silent))
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    clients = {}
    pty_buf, pty_st = bytearray(), {}
    print("ready", link, a.tcp, flush=True)
    try:
        while True:
            r, _, _ = select.select([master, lsn] + list(clients), [], [], 0.5)
            if master in r:
                try:
                    pty_buf += os.read(master, 4096)
                except OSError:
                    pass
                reply = dev.handle(pty_buf, pty_st)
                if reply:
                    os.write(master, reply)
                if pty_st.pop("drop", False):
                    os.close(master), os.close(slave), os.unlink(link)
                    time.sleep(a.drop_for)
                    master, slave = open_pty(link)
                    pty_buf, pty_st = bytearray(), {}
            if lsn in r:
                c, _ = lsn.accept()
                clients[c] = (bytearray(), {})
            for c in [c for c in clients if c in r]:
                data = c.recv(4096)
                if not data:
                    c.close()
                    del clients[c]
                    continue
                buf, st = clients[c]
                buf += data
                reply = dev.handle(buf, st)
                if reply:
                    c.sendall(reply)
    finally:
        if os.path.islink(link):
            os.unlink(link)


if __name__ == "__main__":
    main()

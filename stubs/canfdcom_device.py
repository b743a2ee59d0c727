#!/usr/bin/env python3
"""Stand-in for the CANFD-COM converter, which does not exist on this machine.

It opens a pseudo-terminal, links its slave to LINK_PATH (default /dev/ttyUSB0) and
answers the converter's serial protocol (as the form's code speaks it) from a 184-byte
configuration store that starts as the factory template of default_param():

  config read     49 3B 00 iH iL 00 00 00 00 45 2E  -> 139-byte block i, CRC16 over data
  config write    49 3B 01 iH iL 00 80 <128> c0 c1 45 2E, commit has length 00 00
  command         49 3B 02 cmd 00*13 45 2E          (01 reboot, 02 factory default)
  bootloader      68 3A 57|52 step ... sum 45 2E     (Upg_frm, steps 19..1E)

Bad CRCs/sums get no answer. One line is printed per command served.
Use Mono with stubs/libptyserial.so preloaded so SerialPort.Open accepts the pty.

  python3 stubs/canfdcom_device.py [LINK_PATH] [--model TEXT]
"""
import argparse, os, select, signal, struct, sys, tty

TEMPLATE = bytes.fromhex(
    "56312E39FFFFFFFF5543414E46442D313030450020231012F10F1333A0A69A820C29192AAA0101020200010000"
    "C20100080101000000000000000000000000000000000000000000000000000100000000000000020000000000"
    "000003000000000000000400000000000000050000000000000006000000000000000700000000000000080000"
    "000000000009000000000000000A000000000000000B000000000000000C000000000000000D00000000010000"
    "00000000")
assert len(TEMPLATE) == 184
TAIL = b"\x45\x2E"


def crc16(data):
    """CRC-16/MODBUS, returned as (low, high)."""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes((crc & 0xFF, crc >> 8))


def say(text):
    print(text, flush=True)


class Device:
    def __init__(self, model):
        self.factory = bytearray(TEMPLATE)
        self.factory[4:8] = b"V2.0"   # firmware version (soft_ver), in the form of the boot version
        if model is not None:
            self.factory[8:20] = model.encode("ascii").ljust(12, b"\0")
        self.store = bytearray(self.factory)
        self.pending = {}      # config write: block index -> 128 bytes
        self.firmware = {}     # bootloader: block index -> 128 bytes

    @staticmethod
    def frame_len(buf):
        """Length of the frame starting at buf[0]; 0 = need more bytes; None = not a frame."""
        if not (b"\x49\x3B".startswith(buf[:2]) or b"\x68\x3A".startswith(buf[:2])):
            return None
        if len(buf) < 4:
            return 0
        if buf[:2] == b"\x49\x3B":
            return {0: 11, 1: 139, 2: 19}.get(buf[2])
        if buf[:2] == b"\x68\x3A" and buf[2] in (0x57, 0x52):
            return 137 if buf[2] == 0x57 and buf[3] in (0x1B, 0x1C) else 23
        return None

    def parse(self, buf):
        """Consume complete frames from buf (bytearray); return the answer bytes."""
        out = bytearray()
        while buf:
            n = self.frame_len(buf)
            if n == 0 or (n and len(buf) < n):
                break                      # wait for the rest
            if n is None or buf[n - 2:n] != TAIL:
                del buf[0]                 # garbage: skip a byte and resync
                continue
            frame = bytes(buf[:n])
            del buf[:n]
            out += self.serve(frame) or b""
        return out

    def serve(self, f):
        if f[0] == 0x49:
            kind, hi, lo = f[2], f[3], f[4]
            idx = hi << 8 | lo
            if kind == 0:                                  # config read
                data = self.store[idx * 128:idx * 128 + 128].ljust(128, b"\0")
                say(f"read block {idx}")
                return f[:5] + b"\x00\x80" + data + crc16(data) + TAIL
            if kind == 1:                                  # config write / commit
                if crc16(f[:135]) != f[135:137]:
                    say(f"write block {idx}: bad CRC, no answer")
                    return None
                if f[5:7] == b"\x00\x00":
                    new = bytearray(self.store)
                    for i, data in sorted(self.pending.items()):
                        new[i * 128:i * 128 + 128] = data
                    self.store = new[:184]
                    self.pending = {}
                    s = self.store
                    say("commit: baud %d, databits %d, stopbits %d, parity %d, mode %d, dir %d, "
                        "can id 0x%08X, frame type %d" % (
                            struct.unpack_from("<I", s, 44)[0], s[48], s[49], s[50], s[37],
                            s[38], struct.unpack_from("<I", s, 56)[0], s[53]))
                else:
                    self.pending[idx] = f[7:135]
                    say(f"write block {idx}")
                return f[:5] + bytes(4) + TAIL
            cmd = f[3]                                     # command (kind 2)
            if cmd == 1:
                say("reboot")
            elif cmd == 2:
                self.store = bytearray(self.factory)
                say("factory default")
            else:
                say(f"command 0x{cmd:02X} (unknown)")
            return b"\x49\x3B\x02" + bytes((cmd,)) + bytes(5) + TAIL
        # bootloader (Upg_frm)
        end = len(f) - 3                                   # sum byte at 20 or 134
        if sum(f[:end]) & 0xFF != f[end]:
            say(f"upgrade step 0x{f[3]:02X}: bad sum, no answer")
            return None
        step, ans = f[3], bytearray(23)
        ans[0:4] = bytes((0x68, 0x3A, 0x5A, step))
        if step == 0x19:
            self.firmware = {}
            say("upgrade enter")
        elif step == 0x1A:
            say("upgrade handshake")
        elif step in (0x1B, 0x1C):
            n = f[4] | f[5] << 8
            self.firmware[n] = f[6:134]
            ans[4:6] = f[4:6]
            if step == 0x1C:
                say(f"upgrade last block {n} ({len(self.firmware)} blocks received)")
        elif step == 0x1D:
            total = self.fw_sum()
            struct.pack_into("<I", ans, 4, total)
            say(f"upgrade sum query: 0x{total:08X}")
        elif step == 0x1E:
            say(f"upgrade done: {len(self.firmware) * 128} bytes, sum 0x{self.fw_sum():08X}")
        else:
            say(f"upgrade step 0x{step:02X} (unknown)")
        ans[20] = sum(ans[:20]) & 0xFF
        ans[21:23] = TAIL
        return bytes(ans)

    def fw_sum(self):
        return sum(sum(b) for b in self.firmware.values()) & 0xFFFFFFFF


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the CANFD-COM converter (pty).")
    ap.add_argument("link", nargs="?", default="/dev/ttyUSB0", metavar="LINK_PATH")
    ap.add_argument("--model", help="model text (max 12 ASCII chars), e.g. RCANFD-100E")
    args = ap.parse_args()
    if args.model is not None and len(args.model.encode("ascii")) > 12:
        ap.error("--model is at most 12 characters")
    dev = Device(args.model)

    master, slave = os.openpty()
    tty.setraw(slave)                      # slave fd stays open: no EIO when the app closes
    name = os.ttyname(slave)
    if os.path.lexists(args.link) and not os.path.islink(args.link):
        sys.exit(f"{args.link} exists and is not a symlink; not replacing it")
    tmp = args.link + ".tmp%d" % os.getpid()
    os.symlink(name, tmp)
    os.replace(tmp, args.link)

    def stop(*_):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    try:
        say(f"ready {args.link}")
        buf = bytearray()
        while True:
            ready, _, _ = select.select([master], [], [], 0.5)
            if not ready:
                if buf:
                    del buf[0]             # stale partial frame: drop a byte, try again
                else:
                    continue
            else:
                buf += os.read(master, 4096)
            out = memoryview(dev.parse(buf))
            while out:
                out = out[os.write(master, out):]
    finally:
        try:
            if os.readlink(args.link) == name:
                os.unlink(args.link)
        except OSError:
            pass


if __name__ == "__main__":
    main()

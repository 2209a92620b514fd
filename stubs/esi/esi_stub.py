#!/usr/bin/env python3
# STAND-IN for the ESI device, not part of the program (see README.md beside this file).
"""STAND-IN for the ESI device (the ZigBee coordinator module on a serial port).

This is NOT part of the program. It is a test stand-in: it opens a pseudo-terminal, links the
slave end as /dev/ttyUSB<n> so that SerialPort.GetPortNames() lists it, and speaks the program's
serial frame protocol (start byte, primary and secondary header, length, payload, two checksum
bytes; see src/Communications/Frames/Frame.cs) with a simulated device state (network, device
table, joined devices with ZCL/HVAC/DRLC state, time, keys, firmware, serial bootloader).

Standard library only. See README.md beside this file for options and usage.
"""

import argparse
import errno
import heapq
import os
import random
import select
import signal
import struct
import sys
import termios
import time
import tty

# ---------------------------------------------------------------------------------------------
# Protocol constants (values from src/Communications/Frames/Frame.cs)
# ---------------------------------------------------------------------------------------------
SOF_ESI = 0xFF
SOF_DEV = 0xFE

ZIGBEE, ZIGBEE_NET, HVAC, MEAS, GENERAL = 0x00, 0x01, 0x02, 0x03, 0x04
APS, CUSTOM, AMI, DEBUG, DTM, UTILITY = 0x06, 0x0A, 0x10, 0x20, 0x40, 0x55

ERR_INVALID_CMD = 0x30          # UtilityFrame.INVALID_SERIAL_COMMAND_ERROR
ERR_BAD_CHECKSUM = 0x03
ERR_UNKNOWN_PH = 0x04
ERR_UNKNOWN_SH = 0x05
ERR_DEVICE_MGMT = 0x40          # UtilityFrame.DEVICE_MANAGEMENT_ERROR
ERR_MAC_NOT_FOUND = 0x00
ERR_IC_LENGTH = 0x01
ERR_IC_CRC = 0x02
ERR_DUPLICATE = 0x03
ERR_TABLE_FULL = 0x04

AMI_EPOCH = 946684800           # 2000-01-01 00:00:00 UTC in Unix seconds
DEFAULT_LINK_KEY = b"ZigBeeAlliance09"

# ZCL status codes
ZCL_OK, ZCL_UNSUP_ATTR, ZCL_INVALID_VALUE, ZCL_READ_ONLY, ZCL_INVALID_TYPE = 0x00, 0x86, 0x87, 0x88, 0x8D

# ZCL data type -> (size, signed)
ZCL_TYPES = {0x10: (1, False), 0x18: (1, False), 0x19: (2, False), 0x1B: (4, False),
             0x20: (1, False), 0x21: (2, False), 0x22: (3, False), 0x23: (4, False),
             0x25: (6, False), 0x28: (1, True), 0x29: (2, True), 0x2B: (4, True),
             0x30: (1, False), 0x31: (2, False), 0xE0: (4, False), 0xE2: (4, False)}

# DRLC event status values (SE load control)
EV_RECEIVED, EV_STARTED, EV_COMPLETED, EV_CANCELLED, EV_UNDEFINED = 0x01, 0x02, 0x03, 0x06, 0xFD


# ---------------------------------------------------------------------------------------------
# Small helpers: hex, frames, CRCs, AES-MMO
# ---------------------------------------------------------------------------------------------
def hexs(data):
    return " ".join("%02X" % b for b in data)


def eui_wire(text):
    """EUI64/NodeID/PAN text (most significant first) -> wire bytes (least significant first)."""
    return bytes(reversed(bytes.fromhex(text)))


def eui_text(wire):
    return bytes(reversed(wire)).hex().upper()


def frame_checksum(body):
    s = sum(body) & 0xFFFF
    return bytes([s & 0xFF, s >> 8])


def build_frame(ph, sh, payload=b"", sof=SOF_ESI):
    payload = bytes(payload)
    if len(payload) > 255:
        raise ValueError("payload too long")
    body = bytes([ph, sh, len(payload)]) + payload
    return bytes([sof]) + body + frame_checksum(body)


def crc16_x25(data):
    """ZigBee install-code CRC: CRC-16/X-25 (poly 0x1021 reflected, init/xorout 0xFFFF)."""
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8408 if crc & 1 else crc >> 1
    return crc ^ 0xFFFF


def crc16_xmodem(data):
    """XModem CRC: poly 0x1021, init 0, MSB first."""
    crc = 0
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) & 0xFFFF if crc & 0x8000 else (crc << 1) & 0xFFFF
    return crc


def _make_sbox():
    def rotl(x, s):
        return ((x << s) | (x >> (8 - s))) & 0xFF
    sbox = [0] * 256
    p = q = 1
    while True:
        p = (p ^ (p << 1) ^ (0x1B if p & 0x80 else 0)) & 0xFF
        q ^= q << 1
        q ^= q << 2
        q ^= q << 4
        q &= 0xFF
        if q & 0x80:
            q ^= 0x09
        sbox[p] = q ^ rotl(q, 1) ^ rotl(q, 2) ^ rotl(q, 3) ^ rotl(q, 4) ^ 0x63
        if p == 1:
            break
    sbox[0] = 0x63
    return sbox


SBOX = _make_sbox()


def _xtime(a):
    return ((a << 1) ^ 0x1B) & 0xFF if a & 0x80 else a << 1


def aes128_encrypt(key, block):
    w = list(key)
    rcon = 1
    for i in range(4, 44):
        t = w[4 * (i - 1):4 * i]
        if i % 4 == 0:
            t = [SBOX[t[1]] ^ rcon, SBOX[t[2]], SBOX[t[3]], SBOX[t[0]]]
            rcon = _xtime(rcon)
        w += [w[4 * (i - 4) + j] ^ t[j] for j in range(4)]
    s = [b ^ k for b, k in zip(block, w[:16])]
    for rnd in range(1, 11):
        s = [SBOX[b] for b in s]
        s = [s[(i + 4 * (i % 4)) % 16] for i in range(16)]
        if rnd != 10:
            for c in range(4):
                a = s[4 * c:4 * c + 4]
                t = a[0] ^ a[1] ^ a[2] ^ a[3]
                s[4 * c:4 * c + 4] = [a[i] ^ t ^ _xtime(a[i] ^ a[(i + 1) % 4]) for i in range(4)]
        s = [b ^ k for b, k in zip(s, w[16 * rnd:16 * rnd + 16])]
    return bytes(s)


def aes_mmo(data):
    """Matyas-Meyer-Oseas hash with AES-128: ZigBee link key from an install code (with CRC)."""
    m = bytes(data) + b"\x80"
    while len(m) % 16 != 14:
        m += b"\x00"
    m += struct.pack(">H", len(data) * 8)
    h = bytes(16)
    for i in range(0, len(m), 16):
        blk = m[i:i + 16]
        h = bytes(a ^ b for a, b in zip(aes128_encrypt(h, blk), blk))
    return h


def parse_version(text):
    parts = [int(x) for x in text.split(".")]
    if len(parts) != 3 or not all(0 <= x <= 255 for x in parts):
        raise argparse.ArgumentTypeError("version must be MAJOR.MINOR.BUILD, each 0..255")
    return tuple(parts)


def u16(b, off):
    return struct.unpack_from("<H", b, off)[0]


def i32(b, off):
    return struct.unpack_from("<i", b, off)[0]


def clamp16(v):
    return max(-32768, min(32767, int(v)))


class Refused(Exception):
    """A request the device refuses: answered with a 55/E0 Error frame."""

    def __init__(self, cond, sub):
        Exception.__init__(self, "error %02X/%02X" % (cond, sub))
        self.cond, self.sub = cond, sub


# ---------------------------------------------------------------------------------------------
# The serial link: pty, /dev link, paced output queue, log
# ---------------------------------------------------------------------------------------------
class Link:
    def __init__(self, args):
        self.master, self.slave = os.openpty()
        for fd in (self.master, self.slave):
            tty.setraw(fd)
            attrs = termios.tcgetattr(fd)
            attrs[3] &= ~(termios.ECHO | termios.ICANON | termios.ISIG | termios.IEXTEN)
            termios.tcsetattr(fd, termios.TCSANOW, attrs)
        os.set_blocking(self.master, False)
        self.pts = os.ttyname(self.slave)
        self.path = self._make_link(args)
        self.queue = []              # list of (bytes, is_frame)
        self.gap = args.gap / 1000.0
        self.next_write = 0.0
        self.log_file = open(args.log, "a", buffering=1) if args.log else None
        self.verbose = args.verbose

    def _make_link(self, args):
        if args.link:
            path = args.link
        elif args.port == "auto":
            n = 0
            while os.path.lexists("/dev/ttyUSB%d" % n):
                n += 1
            path = "/dev/ttyUSB%d" % n
        else:
            path = "/dev/ttyUSB%d" % int(args.port)
        if os.path.lexists(path):
            if not os.path.islink(path):
                raise SystemExit("esi_stub: %s exists and is not a symlink; choose another port" % path)
            if os.path.exists(path) and not args.force:
                raise SystemExit("esi_stub: %s is in use (links to %s); use --force or another port"
                                 % (path, os.readlink(path)))
            os.unlink(path)
        os.symlink(self.pts, path)
        return path

    def remove_link(self):
        try:
            if os.path.islink(self.path) and os.readlink(self.path) == self.pts:
                os.unlink(self.path)
        except OSError:
            pass

    def log(self, text):
        if self.log_file:
            self.log_file.write(text + "\n")
        if self.verbose:
            sys.stderr.write(text + "\n")

    def send(self, data, is_frame=True):
        self.queue.append((bytes(data), is_frame))

    def flush_program_input(self):
        """Discard bytes the program has not read yet (TCIFLUSH on the slave side)."""
        termios.tcflush(self.slave, termios.TCIFLUSH)

    def drop_pending_raw(self):
        self.queue = [q for q in self.queue if q[1]]

    def want_write(self, now):
        return bool(self.queue) and now >= self.next_write

    def write_one(self, now):
        data, is_frame = self.queue[0]
        try:
            n = os.write(self.master, data)
        except OSError as e:
            if e.errno in (errno.EAGAIN, errno.EIO):
                return
            raise
        self.log(("TX " if is_frame else "TXRAW ") + hexs(data[:n]))
        if n < len(data):
            self.queue[0] = (data[n:], is_frame)
        else:
            self.queue.pop(0)
        self.next_write = now + (self.gap if is_frame else 0.0)

    def read(self):
        try:
            return os.read(self.master, 4096)
        except OSError as e:
            if e.errno in (errno.EAGAIN, errno.EIO):
                return b""
            raise

    def close(self):
        self.remove_link()
        for fd in (self.master, self.slave):
            try:
                os.close(fd)
            except OSError:
                pass
        if self.log_file:
            self.log_file.close()


# ---------------------------------------------------------------------------------------------
# A device in the coordinator's device table (and, once joined, on the network)
# ---------------------------------------------------------------------------------------------
THERM_DEFAULTS = dict(cal=0, occ_cool=2600, occ_heat=2000, unocc_cool=2800, unocc_heat=1600,
                      min_heat=700, max_heat=3000, min_cool=1600, max_cool=3200, deadband=25,
                      remote=0, ctrl_seq=4, mode=1, alarm=0, occupancy=1, outdoor=-32768,
                      abs_min_heat=700, abs_max_heat=3000, abs_min_cool=1600, abs_max_cool=3200)

# thermostat cluster (0x0201) attribute -> (state key, ZCL type, writable)
THERM_ATTRS = {0x0000: ("local", 0x29, False), 0x0001: ("outdoor", 0x29, False),
               0x0002: ("occupancy", 0x18, False), 0x0003: ("abs_min_heat", 0x29, False),
               0x0004: ("abs_max_heat", 0x29, False), 0x0005: ("abs_min_cool", 0x29, False),
               0x0006: ("abs_max_cool", 0x29, False), 0x0007: ("pi_cool", 0x20, False),
               0x0008: ("pi_heat", 0x20, False), 0x0010: ("cal", 0x28, True),
               0x0011: ("occ_cool", 0x29, True), 0x0012: ("occ_heat", 0x29, True),
               0x0013: ("unocc_cool", 0x29, True), 0x0014: ("unocc_heat", 0x29, True),
               0x0015: ("min_heat", 0x29, True), 0x0016: ("max_heat", 0x29, True),
               0x0017: ("min_cool", 0x29, True), 0x0018: ("max_cool", 0x29, True),
               0x0019: ("deadband", 0x28, True), 0x001A: ("remote", 0x18, True),
               0x001B: ("ctrl_seq", 0x30, True), 0x001C: ("mode", 0x30, True),
               0x001D: ("alarm", 0x18, False)}
TEMP_ATTRS = {0x0000: ("measured", 0x29, False), 0x0001: ("min", 0x29, False),
              0x0002: ("max", 0x29, False), 0x0003: ("tolerance", 0x21, False)}
DRLC_ATTRS = {0x0000: ("ueg", 0x20, True), 0x0001: ("start_rm", 0x20, True),
              0x0002: ("stop_rm", 0x20, True), 0x0003: ("device_class", 0x19, True)}


class Device:
    def __init__(self, eui, key, ic=b""):
        self.eui = eui                  # 8 wire bytes, least significant first
        self.key = key                  # 16-byte link key (string order)
        self.key_status = 0             # 0 preconfigured, 1 authorized via key establishment
        self.ic = ic                    # install code incl. CRC as given (b"" if added by key)
        self.node = 0xFFFF
        self.joined = False
        self.status = 0                 # 0 preconfigured, 1 active, 2 key-est, 3 service disc.
        self.node_type = 1              # router
        self.parent = 0x0000
        self.bindings = 0
        self.power_up = time.time()
        self.join_time = 0.0
        self.radio_power = 3
        self.endpoints = [dict(ep=1, profile=0x0109, device_id=0x0504, version=0,
                               server=[0x0000, 0x0003, 0x0201, 0x0402, 0x0800],
                               client=[0x000A, 0x0700, 0x0701, 0x0703, 0x0800])]
        self.therm = dict(THERM_DEFAULTS)
        self.temp = dict(measured=2150, min=-2000, max=5000, tolerance=50)
        self.drlc = dict(ueg=0, start_rm=30, stop_rm=30, device_class=0x0001)
        self.events = {}                # issuer event id -> event dict
        self.messages = {}              # message id -> (control, start, duration, text)
        self.identify_until = 0.0
        # generic ZCL attributes: (cluster, attr) -> [type, value bytes, writable]
        self.attrs = {(0x0000, 0x0000): [0x20, b"\x01", False], (0x0000, 0x0001): [0x20, b"\x01", False],
                      (0x0000, 0x0002): [0x20, b"\x02", False], (0x0000, 0x0003): [0x20, b"\x01", False],
                      (0x0000, 0x0007): [0x30, b"\x01", False], (0x0000, 0x0010): [0x42, b"\x00", True],
                      (0x0000, 0x0011): [0x30, b"\x00", True], (0x0000, 0x0012): [0x10, b"\x01", True]}

    def text(self):
        return eui_text(self.eui)

    def local_temp(self):
        cal = struct.unpack("b", bytes([self.therm["cal"] & 0xFF]))[0]
        return clamp16(self.temp["measured"] + cal * 10)

    def pi_demands(self):
        t, mode = self.local_temp(), self.therm["mode"]
        cool = heat = 0
        if mode in (1, 3, 6):      # auto, cool, precooling
            cool = max(0, min(100, (t - self.therm["occ_cool"]) // 10))
        if mode in (1, 4, 5):      # auto, heat, emergency heating
            heat = max(0, min(100, (self.therm["occ_heat"] - t) // 10))
        return cool, heat

    def live_attr(self, cluster, attr):
        """Attributes backed by the device's HVAC/DRLC state: (type, value, setter or None)."""
        if cluster == 0x0201 and attr in THERM_ATTRS:
            key, typ, rw = THERM_ATTRS[attr]
            if key == "local":
                val = self.local_temp()
            elif key in ("pi_cool", "pi_heat"):
                val = self.pi_demands()[0 if key == "pi_cool" else 1]
            else:
                val = self.therm[key]
            return typ, val, (lambda v, k=key: self.therm.__setitem__(k, v)) if rw else None
        if cluster == 0x0402 and attr in TEMP_ATTRS:
            key, typ, rw = TEMP_ATTRS[attr]
            return typ, self.temp[key], None
        if cluster == 0x0701 and attr in DRLC_ATTRS:
            key, typ, rw = DRLC_ATTRS[attr]
            return typ, self.drlc[key], (lambda v, k=key: self.drlc.__setitem__(k, v))
        if cluster == 0x0003 and attr == 0x0000:
            left = max(0, int(round(self.identify_until - time.time())))
            return 0x21, left, (lambda v: setattr(self, "identify_until", time.time() + v))
        return None


def zcl_encode(typ, val):
    size = ZCL_TYPES[typ][0]
    return (int(val) & ((1 << (8 * size)) - 1)).to_bytes(size, "little")


def zcl_decode(typ, raw):
    size, signed = ZCL_TYPES[typ]
    if len(raw) != size:
        return None
    return int.from_bytes(raw, "little", signed=signed)


# ---------------------------------------------------------------------------------------------
# The device: state and frame handlers
# ---------------------------------------------------------------------------------------------
class ESI:
    def __init__(self, args, link):
        self.args, self.link = args, link
        self.rng = random.Random(args.seed)
        self.devices_module = args.devices_module
        self.eui = eui_wire(args.eui64)
        self.fw = args.firmware
        self.hw_code = args.hw_code
        self.start_time = time.time()
        self.timers = []
        self.timer_seq = 0
        # network
        self.net_up = False
        self.net_time = 0.0
        self.channel, self.pan, self.epan, self.chan_mask = 0, 0xFFFF, bytes(8), 0
        self.tx_power, self.boost = 3, False
        self.link_key = DEFAULT_LINK_KEY
        self.nwk_key = None
        self.permit_until = 0.0         # 0 closed, float('inf') forever, else time.time() deadline
        # time
        self.utc_offset = 0.0           # device UTC = host UTC + offset
        self.time_status = 0
        self.tz = [0, 0, 0, 0]          # offset s, dst start, dst end, dst shift s
        # misc settings
        self.security_options = args.security_options
        self.profiles = list(args.profiles)
        self.devices = {}               # eui bytes -> Device, insertion ordered
        self.lkt = {}                   # eui bytes -> [type, status, key]
        self.price = None
        self.tier_labels = None
        self.meter = {}
        self.bootloader = None
        self.rxbuf = bytearray()
        self.last_rx = 0.0
        self.handlers = self._handler_table()
        to_join = [self._add_from_spec(spec) for spec in args.device]
        if args.formed:
            self._network_up(args.channel, args.pan, eui_wire(args.epan) if args.epan else None)
            for dev in to_join:
                if dev:
                    self._do_join(dev, announce=False)
        elif any(to_join):
            raise SystemExit("esi_stub: --device ...,joined needs --formed")

    # ----- timers --------------------------------------------------------------------------
    def after(self, delay, fn, *a):
        self.timer_seq += 1
        entry = [time.time() + delay, self.timer_seq, fn, a, True]
        heapq.heappush(self.timers, entry)
        return entry

    @staticmethod
    def cancel(entry):
        if entry:
            entry[4] = False

    def run_timers(self, now):
        while self.timers and self.timers[0][0] <= now:
            when, seq, fn, a, alive = heapq.heappop(self.timers)
            if alive:
                fn(*a)

    def next_timer(self):
        while self.timers and not self.timers[0][4]:
            heapq.heappop(self.timers)
        return self.timers[0][0] if self.timers else None

    # ----- output ----------------------------------------------------------------------------
    def send(self, ph, sh, payload=b""):
        if self.bootloader:
            self.event("bootloader active, frame %02X/%02X not sent" % (ph, sh))
            return
        self.link.send(build_frame(ph, sh, payload, SOF_DEV if self.devices_module else SOF_ESI))

    def send_error(self, cond, sub):
        self.send(UTILITY, 0xE0, bytes([cond, sub]))

    def event(self, text):
        self.link.log("EVENT " + text)

    # ----- input -----------------------------------------------------------------------------
    def feed(self, data):
        self.last_rx = time.time()
        if self.bootloader:
            rest = self.bootloader.feed(data)
            if rest is None:
                return
            data = rest
        self.rxbuf += data
        self.parse_frames()

    def parse_frames(self, drop_stale=False):
        buf = self.rxbuf
        while True:
            i = 0
            while i < len(buf) and buf[i] not in (SOF_ESI, SOF_DEV):
                i += 1
            if i:
                self.link.log("RXRAW " + hexs(buf[:i]))
                del buf[:i]
            if not buf:
                return
            if len(buf) < 4 or len(buf) < buf[3] + 6:
                if drop_stale:        # an incomplete frame that stopped arriving: resync
                    self.link.log("RXRAW " + hexs(buf[:1]))
                    del buf[:1]
                    drop_stale = False
                    continue
                return
            n = buf[3] + 6
            frame = bytes(buf[:n])
            if frame_checksum(frame[1:n - 2]) != frame[n - 2:]:
                self.link.log("RXBAD " + hexs(frame))
                del buf[:1]
                if (frame[0] == SOF_DEV) == self.devices_module:
                    self.send_error(ERR_INVALID_CMD, ERR_BAD_CHECKSUM)
                continue
            del buf[:n]
            self.link.log("RX " + hexs(frame))
            self.handle(frame)
            if self.bootloader:       # the rest of the input belongs to the bootloader
                rest = bytes(buf)
                del buf[:]
                if rest:
                    r = self.bootloader.feed(rest)
                    if r:
                        buf += r
                        continue
                return

    def check_stale(self, now):
        if self.rxbuf and not self.bootloader and now - self.last_rx > 1.0:
            self.parse_frames(drop_stale=True)

    def handle(self, frame):
        sof, ph, sh, payload = frame[0], frame[1], frame[2], frame[4:-2]
        if self.devices_module:
            if sof != SOF_DEV:
                return                   # a devices module does not speak the ESI protocol
            if ph == UTILITY and sh == 0x02:
                self.send(UTILITY, 0x03, bytes(self.fw) + struct.pack("<H", self.args.app_info) + self.eui)
            elif ph == UTILITY and sh == 0x01:
                self.enter_bootloader()
            else:
                self.send_error(ERR_INVALID_CMD, ERR_UNKNOWN_SH if ph == UTILITY else ERR_UNKNOWN_PH)
            return
        if sof != SOF_ESI:
            return                       # an ESI does not answer devices-module (0xFE) frames
        h = self.handlers.get((ph, sh))
        if h is None:
            known_ph = any(k[0] == ph for k in self.handlers)
            self.send_error(ERR_INVALID_CMD, ERR_UNKNOWN_SH if known_ph else ERR_UNKNOWN_PH)
            return
        fn, minlen = h
        if len(payload) < minlen:
            self.event("short payload for %02X/%02X (%d < %d)" % (ph, sh, len(payload), minlen))
            self.send_error(ERR_INVALID_CMD, ERR_UNKNOWN_SH)
            return
        try:
            fn(payload)
        except Refused as e:
            self.event("refused %02X/%02X: %s" % (ph, sh, e))
            self.send_error(e.cond, e.sub)

    def _handler_table(self):
        t = {
            (ZIGBEE, 0x00): (self.h_leave, 0), (ZIGBEE, 0x01): (self.h_form, 16),
            (ZIGBEE, 0x02): (self.h_permit, 1), (ZIGBEE, 0x03): (self.h_ping, 10),
            (ZIGBEE, 0x07): (self.h_coord_info, 0), (ZIGBEE, 0x09): (self.h_reset, 0),
            (ZIGBEE, 0x0A): (self.h_bootload, 0), (ZIGBEE, 0x0B): (self.h_firmware, 0),
            (ZIGBEE, 0x0D): (self.h_global_link_key, 16), (ZIGBEE, 0x0E): (self.h_lkt_write, 25),
            (ZIGBEE, 0x0F): (self.h_lkt_remove, 8), (ZIGBEE, 0x10): (self.h_lkt_count, 0),
            (ZIGBEE, 0x12): (self.h_lkt_by_index, 1), (ZIGBEE, 0x13): (self.h_lkt_by_eui, 8),
            (ZIGBEE, 0x15): (self.h_network_key, 16), (ZIGBEE, 0x16): (self.h_clear_bindings, 0),
            (ZIGBEE, 0x1A): (self.h_discovery, 2), (ZIGBEE, 0x20): (self.h_descriptor, 10),
            (ZIGBEE_NET, 0x00): (self.h_scan_join, 15),
            (HVAC, 0x00): (self.h_therm_info, 10), (HVAC, 0x02): (self.h_therm_settings, 10),
            (HVAC, 0x04): (self.h_therm_write, 32),
            (MEAS, 0x00): (self.h_temp, 10),
            (GENERAL, 0x00): (self.h_attr_read, 15), (GENERAL, 0x02): (self.h_attr_write, 16),
            (GENERAL, 0x10): (self.h_identify, 12),
            (APS, 0x20): (self.h_sec_read, 0), (APS, 0x22): (self.h_sec_write, 1),
            (CUSTOM, 0x00): (self.h_profiles_read, 0), (CUSTOM, 0x02): (self.h_profiles_write, 8),
            (CUSTOM, 0x04): (self.h_msg_transmit, 16),
            (AMI, 0x00): (self.h_drlc, 23), (AMI, 0x01): (self.h_drlc_cancel, 12),
            (AMI, 0x02): (self.h_drlc_cancel_all, 1), (AMI, 0x03): (self.h_time_read, 0),
            (AMI, 0x05): (self.h_time_write, 4), (AMI, 0x06): (self.h_message, 11),
            (AMI, 0x07): (self.h_message_cancel, 5), (AMI, 0x08): (self.h_price, 0),
            (AMI, 0x09): (self.h_tier_labels, 0),
            (AMI, 0x12): (self.h_ueg_write, 9), (AMI, 0x13): (self.h_ueg_read, 8),
            (AMI, 0x15): (self.h_start_rm_write, 9), (AMI, 0x16): (self.h_start_rm_read, 8),
            (AMI, 0x18): (self.h_stop_rm_write, 9), (AMI, 0x19): (self.h_stop_rm_read, 8),
            (AMI, 0x1B): (self.h_device_class_read, 8), (AMI, 0x1D): (self.h_tz_read, 0),
            (AMI, 0x1F): (self.h_tz_write, 16), (AMI, 0x20): (self.h_local_time_read, 0),
            (DTM, 0x00): (self.h_table, 0), (DTM, 0x02): (self.h_add_ic, 9),
            (DTM, 0x03): (self.h_remove, 8), (DTM, 0x04): (self.h_add_key, 24),
            (DTM, 0x05): (self.h_clear_table, 0), (DTM, 0x10): (self.h_status, 8),
            (DTM, 0x30): (self.h_link_key, 8), (DTM, 0x40): (self.h_simple_desc, 9),
        }
        for sh in range(0x0A, 0x10):     # simple-metering attribute pushes: stored, no answer
            t[(AMI, sh)] = (lambda p, sh=sh: self.meter.__setitem__(sh, bytes(p)), 0)
        return t

    # ----- lookups ---------------------------------------------------------------------------
    def find(self, eui, node=None, joined=True):
        """Device by EUI64 (wire bytes); falls back to the node ID when the EUI64 is blank."""
        dev = self.devices.get(bytes(eui))
        if dev is None and node is not None and bytes(eui) in (bytes(8), b"\xff" * 8):
            dev = next((d for d in self.devices.values() if d.joined and d.node == node), None)
        if dev is None or (joined and not dev.joined):
            raise Refused(ERR_DEVICE_MGMT, ERR_MAC_NOT_FOUND)
        return dev

    def joined_devices(self):
        return [d for d in self.devices.values() if d.joined]

    def ami_now(self):
        return int(time.time() - AMI_EPOCH + self.utc_offset)

    # ----- network ---------------------------------------------------------------------------
    def coord_info_payload(self):
        if self.net_up:
            pan, epan, mask, chan = self.pan, self.epan, self.chan_mask, self.channel
        else:
            pan, epan, mask, chan = 0xFFFF, bytes(8), 0, 0
        if self.permit_until == float("inf"):
            pj = 255
        else:
            pj = max(0, min(254, int(self.permit_until - time.time() + 0.999)))
        return (self.eui + struct.pack("<H", pan) + epan + struct.pack("<I", mask) + self.link_key
                + (self.nwk_key or bytes(16)) + bytes([chan, self.tx_power & 0xFF, int(self.boost), pj]))

    def send_coord_info(self):
        self.send(ZIGBEE, 0x08, self.coord_info_payload())

    def _network_up(self, channel, pan, epan):
        self.net_up = True
        self.net_time = time.time()
        self.channel = channel
        self.chan_mask = 1 << channel
        if pan is None or pan in (0x0000, 0xFFFF) or pan >= 0xFFF8:
            pan = self.rng.randint(0x0001, 0xFFF7)
        self.pan = pan
        self.epan = epan if epan and epan != bytes(8) and epan != b"\xff" * 8 else self.eui
        if self.nwk_key is None:
            self.nwk_key = bytes(self.rng.randrange(256) for _ in range(16))
        self.event("network up channel %d PAN %04X EPAN %s" % (channel, self.pan, eui_text(self.epan)))

    def _network_down(self):
        self.net_up = False
        self.permit_until = 0.0
        for dev in self.devices.values():
            changed = dev.status != 0
            dev.joined, dev.status, dev.node, dev.bindings = False, 0, 0xFFFF, 0
            if changed:
                self.send_status(dev)
            for ev in dev.events.values():
                for t in ev["timers"]:
                    self.cancel(t)
            dev.events.clear()
        self.event("network down")

    @staticmethod
    def _first_channel(mask):
        for ch in range(11, 27):
            if mask & (1 << ch):
                return ch
        return None

    def h_leave(self, p):
        if self.net_up:
            self._network_down()
        self.after(self.args.form_delay, self.send_coord_info)

    def h_form(self, p):
        mask = struct.unpack_from("<I", p, 0)[0]
        epan, pan = bytes(p[4:12]), u16(p, 12)
        if not self.net_up:
            ch = self._first_channel(mask)
            if ch is not None:
                self.tx_power, self.boost = struct.unpack("b", p[14:15])[0], p[15] != 0
                self._network_up(ch, pan, epan)
            else:
                self.event("form: no usable channel in mask %08X" % mask)
        self.after(self.args.form_delay, self.send_coord_info)

    def h_scan_join(self, p):
        mask, auto = struct.unpack_from("<I", p, 0)[0], p[4]
        pan, epan = u16(p, 5), bytes(p[7:15])
        if not self.net_up:
            ch = self._first_channel(mask)
            if ch is not None:
                if auto & 0x02:
                    pan = None
                if auto & 0x01:
                    epan = bytes(self.rng.randrange(256) for _ in range(8))
                self._network_up(ch, pan, epan)
        self.after(self.args.form_delay, self.send_coord_info)

    def h_permit(self, p):
        secs = p[0]
        if not self.net_up:
            self.event("permit joining ignored: network down")
            return
        self.permit_until = float("inf") if secs == 255 else (time.time() + secs if secs else 0.0)
        self.event("permit joining %d" % secs)
        if secs:
            self.schedule_joins()

    def permit_open(self):
        return self.net_up and (self.permit_until == float("inf") or self.permit_until > time.time())

    def schedule_joins(self):
        delay = self.args.join_delay
        for dev in self.devices.values():
            if not dev.joined and not getattr(dev, "join_pending", False):
                dev.join_pending = True
                self.after(delay, self._join, dev)
                delay += 0.3

    def _join(self, dev):
        dev.join_pending = False
        if dev.joined or self.devices.get(dev.eui) is not dev or not self.permit_open():
            return
        self._do_join(dev, announce=True)

    def _do_join(self, dev, announce):
        used = {d.node for d in self.devices.values() if d.joined}
        node = crc16_x25(dev.eui) & 0xFFF7 or 0x0101
        while node in used or node in (0x0000, 0xFFFF):
            node = (node + 1) & 0xFFF7
        dev.node, dev.joined, dev.status, dev.bindings = node, True, 1, 0x07
        dev.join_time = time.time()
        self.event("device %s joined as %04X" % (dev.text(), node))
        if announce:
            nid = struct.pack("<H", node)
            self.send(DTM, 0x12, dev.eui + nid + bytes([0x00, 0x01]))    # MAC association, approved
            self.send(ZIGBEE, 0x05, dev.eui + nid + struct.pack("<H", dev.parent))
            self.send_status(dev)

    def h_ping(self, p):
        eui, node = bytes(p[0:8]), u16(p, 8)
        now = time.time()
        if eui == self.eui or (eui == bytes(8) and node == 0):
            up, net, nid, pwr = now - self.start_time, (now - self.net_time) if self.net_up else 0, 0, self.tx_power
        else:
            dev = self.find(eui, node)
            eui, up, net, nid, pwr = dev.eui, now - dev.power_up, now - dev.join_time, dev.node, dev.radio_power
        self.send(ZIGBEE, 0x04, eui + struct.pack("<Hhh", nid, clamp16(up), clamp16(net))
                  + bytes([pwr & 0xFF, 0x01]))

    def h_coord_info(self, p):
        self.send_coord_info()

    def h_reset(self, p):
        self.permit_until = 0.0
        self.start_time = time.time()
        self.event("reset")

    def h_firmware(self, p):
        self.send(ZIGBEE, 0x0C, bytes(self.fw) + struct.pack("<H", self.hw_code))

    def h_global_link_key(self, p):
        self.link_key = bytes(p[:16])

    def h_network_key(self, p):
        self.nwk_key = bytes(p[:16])

    def h_clear_bindings(self, p):
        for dev in self.devices.values():
            dev.bindings = 0

    # link key table
    def h_lkt_write(self, p):
        eui = bytes(p[2:10])
        key = bytes(p[10:26]) if len(p) >= 26 else bytes(p[10:25]) + b"\x00"
        self.lkt[eui] = [p[0], p[1], key]
        if eui in self.devices:
            self.devices[eui].key = key

    def h_lkt_remove(self, p):
        if self.lkt.pop(bytes(p[0:8]), None) is None:
            raise Refused(ERR_DEVICE_MGMT, ERR_MAC_NOT_FOUND)

    def h_lkt_count(self, p):
        self.send(ZIGBEE, 0x11, bytes([len(self.lkt)]))

    def _send_lkt(self, eui):
        typ, status, key = self.lkt[eui]
        self.send(ZIGBEE, 0x14, bytes([typ, status]) + eui + key)

    def h_lkt_by_index(self, p):
        keys = list(self.lkt)
        if p[0] >= len(keys):
            raise Refused(ERR_DEVICE_MGMT, ERR_MAC_NOT_FOUND)
        self._send_lkt(keys[p[0]])

    def h_lkt_by_eui(self, p):
        if bytes(p[0:8]) not in self.lkt:
            raise Refused(ERR_DEVICE_MGMT, ERR_MAC_NOT_FOUND)
        self._send_lkt(bytes(p[0:8]))

    def h_discovery(self, p):
        cluster = u16(p, 0)
        client = len(p) > 2 and p[2] != 0
        found = False
        for dev in self.joined_devices():
            for ep in dev.endpoints:
                if cluster in (ep["client"] if client else ep["server"]):
                    found = True
                    self.send(ZIGBEE, 0x1B, struct.pack("<HB", cluster, int(client))
                              + struct.pack("<H", dev.node) + dev.eui + bytes([ep["ep"]]))
        if not found:
            self.send(ZIGBEE, 0x1C, struct.pack("<HB", cluster, int(client)))

    def h_descriptor(self, p):
        node, eui = u16(p, 0), bytes(p[2:10])
        dev = self.find(eui, node)
        for ep in dev.endpoints:
            self.send(ZIGBEE, 0x21, struct.pack("<H", dev.node) + dev.eui + self._ep_descriptor(ep))

    @staticmethod
    def _ep_descriptor(ep):
        out = struct.pack("<BHHB", ep["ep"], ep["profile"], ep["device_id"], ep["version"])
        out += bytes([len(ep["server"])]) + b"".join(struct.pack("<H", c) for c in ep["server"])
        out += bytes([len(ep["client"])]) + b"".join(struct.pack("<H", c) for c in ep["client"])
        return out

    # ----- HVAC / measurement ------------------------------------------------------------
    def h_therm_info(self, p):
        dev = self.find(p[0:8], u16(p, 8))
        t = dev.therm
        cool, heat = dev.pi_demands()
        self.send(HVAC, 0x01, dev.eui + struct.pack("<HhhBhhhhBB", dev.node, dev.local_temp(), t["outdoor"],
                                                    t["occupancy"], t["abs_min_heat"], t["abs_max_heat"],
                                                    t["abs_min_cool"], t["abs_max_cool"], cool, heat))

    def h_therm_settings(self, p):
        dev = self.find(p[0:8], u16(p, 8))
        t = dev.therm
        self.send(HVAC, 0x03, dev.eui + struct.pack("<HBhhhhhhhhBBBBB", dev.node, t["cal"] & 0xFF,
                                                    t["occ_cool"], t["occ_heat"], t["unocc_cool"],
                                                    t["unocc_heat"], t["min_heat"], t["max_heat"],
                                                    t["min_cool"], t["max_cool"], t["deadband"] & 0xFF,
                                                    t["remote"], t["ctrl_seq"], t["mode"], t["alarm"]))

    def h_therm_write(self, p):
        dev = self.find(p[0:8], u16(p, 8))
        v = struct.unpack_from("<BhhhhhhhhBBBBB", p, 10)
        keys = ("cal", "occ_cool", "occ_heat", "unocc_cool", "unocc_heat", "min_heat", "max_heat",
                "min_cool", "max_cool", "deadband", "remote", "ctrl_seq", "mode", "alarm")
        dev.therm.update(zip(keys, v))

    def h_temp(self, p):
        dev = self.find(p[0:8], u16(p, 8))
        t = dev.temp
        self.send(MEAS, 0x01, dev.eui + struct.pack("<HhhhH", dev.node, t["measured"], t["min"], t["max"],
                                                    t["tolerance"]))

    # ----- ZCL general ----------------------------------------------------------------------
    def _zcl_target(self, p):
        node, eui, ep, cluster, attr = u16(p, 0), bytes(p[2:10]), p[10], u16(p, 11), u16(p, 13)
        dev = self.find(eui, node)
        head = struct.pack("<H", dev.node) + dev.eui + bytes([ep]) + struct.pack("<HH", cluster, attr)
        return dev, ep, cluster, attr, head

    def h_attr_read(self, p):
        dev, ep, cluster, attr, head = self._zcl_target(p)
        if ep not in [e["ep"] for e in dev.endpoints]:
            self.send(GENERAL, 0x01, head + bytes([ZCL_UNSUP_ATTR]))
            return
        live = dev.live_attr(cluster, attr)
        if live:
            typ, val = live[0], live[1]
            self.send(GENERAL, 0x01, head + bytes([ZCL_OK, typ]) + zcl_encode(typ, val))
        elif (cluster, attr) in dev.attrs:
            typ, raw, rw = dev.attrs[(cluster, attr)]
            self.send(GENERAL, 0x01, head + bytes([ZCL_OK, typ]) + raw)
        else:
            self.send(GENERAL, 0x01, head + bytes([ZCL_UNSUP_ATTR]))

    def h_attr_write(self, p):
        dev, ep, cluster, attr, head = self._zcl_target(p)
        typ, raw = p[15], bytes(p[16:])
        status = ZCL_UNSUP_ATTR
        live = dev.live_attr(cluster, attr) if ep in [e["ep"] for e in dev.endpoints] else None
        if live:
            if live[2] is None:
                status = ZCL_READ_ONLY
            elif typ != live[0]:
                status = ZCL_INVALID_TYPE
            else:
                val = zcl_decode(typ, raw)
                status = ZCL_INVALID_VALUE if val is None else ZCL_OK
                if val is not None:
                    live[2](val)
        elif ep in [e["ep"] for e in dev.endpoints] and (cluster, attr) in dev.attrs:
            entry = dev.attrs[(cluster, attr)]
            if not entry[2]:
                status = ZCL_READ_ONLY
            elif typ != entry[0]:
                status = ZCL_INVALID_TYPE
            elif typ in ZCL_TYPES and len(raw) != ZCL_TYPES[typ][0]:
                status = ZCL_INVALID_VALUE
            else:
                entry[1], status = raw, ZCL_OK
        self.send(GENERAL, 0x03, head + bytes([status]))

    def h_identify(self, p):
        dev = self.find(p[2:10], u16(p, 0))
        secs = u16(p, 10)
        dev.identify_until = time.time() + secs
        self.after(0.1, self.send, GENERAL, 0x11, struct.pack("<H", secs))

    # ----- APS / custom ---------------------------------------------------------------------
    def h_sec_read(self, p):
        self.send(APS, 0x21, bytes([self.security_options]))

    def h_sec_write(self, p):
        self.security_options = p[0]

    def h_profiles_read(self, p):
        self.send(CUSTOM, 0x01, struct.pack("<4H", *self.profiles))

    def h_profiles_write(self, p):
        self.profiles = list(struct.unpack_from("<4H", p, 0))

    def h_msg_transmit(self, p):
        mtype, node, eui, rest = p[0], u16(p, 1), bytes(p[3:11]), bytes(p[11:])
        if mtype == 0:
            targets = self.joined_devices()
        else:
            try:
                targets = [self.find(eui, node)]
                self.send(ZIGBEE, 0x06, targets[0].eui + struct.pack("<HB", targets[0].node, 1))
            except Refused:
                self.send(ZIGBEE, 0x06, eui + struct.pack("<HB", node, 0))
                return
        delay = 0.1
        for dev in targets:     # the device answers with the same endpoint/profile/cluster/data
            self.after(delay, self.send, CUSTOM, 0x03, bytes([1]) + struct.pack("<H", dev.node) + dev.eui + rest)
            delay += 0.05

    # ----- AMI: DRLC ------------------------------------------------------------------------
    def _status_report(self, dev, issuer, status, ev=None):
        ev = ev or {}
        self.send(AMI, 0x10, dev.eui + struct.pack("<iBiBhhBBBB", issuer, status, self.ami_now(),
                                                   ev.get("crit", 0), ev.get("cool_set", -32768),
                                                   ev.get("heat_set", -32768), ev.get("avg_load", 0x80),
                                                   ev.get("duty", 0xFF), ev.get("ctl", 0), 0x00) + bytes(42))

    def _targets(self, group, ueg):
        return [d for d in self.joined_devices()
                if (d.drlc["device_class"] & group) and (ueg == 0 or ueg == d.drlc["ueg"])]

    def h_drlc(self, p):
        issuer, group, ueg, start, dur = struct.unpack_from("<iHBiH", p, 0)
        crit, cool_off, heat_off, cool_set, heat_set, avg, duty, ctl = struct.unpack_from("<BBBhhbBB", p, 13)
        now = self.ami_now()
        delay = 0.1
        for dev in self._targets(group, ueg):
            old = dev.events.pop(issuer, None)
            if old:
                for t in old["timers"]:
                    self.cancel(t)
            ev = dict(issuer=issuer, crit=crit, cool_set=cool_set, heat_set=heat_set,
                      avg_load=avg & 0xFF, duty=duty, ctl=ctl, start=start or now, dur=dur, timers=[])
            dev.events[issuer] = ev
            self.after(delay, self._status_report, dev, issuer, EV_RECEIVED, ev)
            begin = max(0, (start or now) - now)
            ev["timers"].append(self.after(delay + 0.05 + begin, self._status_report, dev, issuer, EV_STARTED, ev))
            ev["timers"].append(self.after(delay + 0.1 + begin + dur * 60, self._event_done, dev, issuer))
            delay += 0.15

    def _event_done(self, dev, issuer):
        ev = dev.events.pop(issuer, None)
        if ev:
            self._status_report(dev, issuer, EV_COMPLETED, ev)

    def h_drlc_cancel(self, p):
        issuer, group, ueg, ctl, eff = struct.unpack_from("<iHBBi", p, 0)
        delay = 0.1
        for dev in self._targets(group, ueg):
            ev = dev.events.pop(issuer, None)
            if ev:
                for t in ev["timers"]:
                    self.cancel(t)
            self.after(delay, self._status_report, dev, issuer, EV_CANCELLED if ev else EV_UNDEFINED, ev)
            delay += 0.1

    def h_drlc_cancel_all(self, p):
        delay = 0.1
        for dev in self.joined_devices():
            for issuer, ev in list(dev.events.items()):
                for t in ev["timers"]:
                    self.cancel(t)
                del dev.events[issuer]
                self.after(delay, self._status_report, dev, issuer, EV_CANCELLED, ev)
                delay += 0.1

    def _eui_dev(self, p):
        return self.find(p[0:8])

    def h_ueg_write(self, p):
        self._eui_dev(p).drlc["ueg"] = p[8]

    def h_ueg_read(self, p):
        dev = self._eui_dev(p)
        self.send(AMI, 0x14, dev.eui + bytes([dev.drlc["ueg"]]))

    def h_start_rm_write(self, p):
        self._eui_dev(p).drlc["start_rm"] = p[8]

    def h_start_rm_read(self, p):
        dev = self._eui_dev(p)
        self.send(AMI, 0x17, dev.eui + bytes([dev.drlc["start_rm"]]))

    def h_stop_rm_write(self, p):
        self._eui_dev(p).drlc["stop_rm"] = p[8]

    def h_stop_rm_read(self, p):
        dev = self._eui_dev(p)
        self.send(AMI, 0x1A, dev.eui + bytes([dev.drlc["stop_rm"]]))

    def h_device_class_read(self, p):
        dev = self._eui_dev(p)
        self.send(AMI, 0x1C, dev.eui + struct.pack("<H", dev.drlc["device_class"]))

    # ----- AMI: time, messages, price -------------------------------------------------------
    def h_time_read(self, p):
        self.send(AMI, 0x04, struct.pack("<i", self.ami_now()))

    def h_time_write(self, p):
        t = i32(p, 0)
        self.utc_offset = t - (time.time() - AMI_EPOCH)
        self.time_status = p[4] if len(p) > 4 else 0

    def h_tz_read(self, p):
        self.send(AMI, 0x1E, struct.pack("<4i", *self.tz))

    def h_tz_write(self, p):
        self.tz = list(struct.unpack_from("<4i", p, 0))

    def h_local_time_read(self, p):
        utc = self.ami_now()
        offset, dst_start, dst_end, shift = self.tz
        standard = utc + offset
        in_dst = dst_start < dst_end and dst_start <= utc < dst_end
        self.send(AMI, 0x21, struct.pack("<ii", standard, standard + (shift if in_dst else 0)))

    def h_message(self, p):
        msg_id, ctl, start, dur = struct.unpack_from("<iBiH", p, 0)
        text = bytes(p[11:]).decode("utf-8", "replace")
        delay = 0.2
        for dev in self.joined_devices():
            dev.messages[msg_id] = (ctl, start, dur, text)
            if ctl & 0x80:
                self.after(delay, self._confirm_message, dev, msg_id)
                delay += 0.1

    def _confirm_message(self, dev, msg_id):
        self.send(AMI, 0x11, dev.eui + struct.pack("<ii", msg_id, self.ami_now()))

    def h_message_cancel(self, p):
        msg_id = i32(p, 0)
        for dev in self.joined_devices():
            dev.messages.pop(msg_id, None)

    def h_price(self, p):
        self.price = bytes(p)

    def h_tier_labels(self, p):
        self.tier_labels = bytes(p)

    # ----- device table ---------------------------------------------------------------------
    def _add_device(self, eui, key, ic=b"", report=True):
        if eui in self.devices:
            raise Refused(ERR_DEVICE_MGMT, ERR_DUPLICATE)
        if len(self.devices) >= self.args.table_size:
            raise Refused(ERR_DEVICE_MGMT, ERR_TABLE_FULL)
        dev = Device(eui, key, ic)
        self.devices[eui] = dev
        self.lkt[eui] = [0, 0, key]
        self.event("device %s added (%s)" % (dev.text(), "install code" if ic else "link key"))
        if report:          # the program learns of a new entry by its unasked status
            self.send_status(dev)
        if self.permit_open():
            self.schedule_joins()
        return dev

    @staticmethod
    def check_install_code(ic):
        if len(ic) not in (8, 10, 14, 18):
            raise Refused(ERR_DEVICE_MGMT, ERR_IC_LENGTH)
        if crc16_x25(ic[:-2]) != ic[-2] | (ic[-1] << 8):
            raise Refused(ERR_DEVICE_MGMT, ERR_IC_CRC)
        return aes_mmo(ic)

    def h_add_ic(self, p):
        eui, size = bytes(p[0:8]), p[8]
        ic = bytes(p[9:9 + size])
        if len(ic) != size:
            raise Refused(ERR_DEVICE_MGMT, ERR_IC_LENGTH)
        self._add_device(eui, self.check_install_code(ic), ic)

    def h_add_key(self, p):
        self._add_device(bytes(p[0:8]), bytes(p[8:24]))

    def h_remove(self, p):
        dev = self.devices.pop(bytes(p[0:8]), None)
        if dev is None:
            raise Refused(ERR_DEVICE_MGMT, ERR_MAC_NOT_FOUND)
        self.lkt.pop(dev.eui, None)
        for ev in dev.events.values():
            for t in ev["timers"]:
                self.cancel(t)
        self.event("device %s removed" % dev.text())
        if dev.joined:      # it is told to leave: Device Left Network
            self.send(DTM, 0x12, dev.eui + struct.pack("<H", dev.node) + bytes([0x04, 0x00]))

    def h_clear_table(self, p):
        for eui in list(self.devices):
            self.h_remove(eui)

    def h_table(self, p):
        euis = list(self.devices)[:31]
        self.send(DTM, 0x01, bytes([len(euis)]) + b"".join(euis))

    def h_status(self, p):
        self.send_status(self.find(p[0:8], joined=False))

    def send_status(self, dev):
        """DeviceStatusResponse (40/11): asked for, or unasked when an entry is added, joins or
        changes status."""
        eps = dev.endpoints if dev.joined else []
        out = dev.eui + struct.pack("<HBBHBB", dev.node, dev.status, dev.node_type, dev.parent,
                                    dev.bindings, len(eps))
        out += b"".join(struct.pack("<BH", e["ep"], e["device_id"]) for e in eps)
        out += bytes([len(dev.ic)]) + dev.ic
        self.send(DTM, 0x11, out)

    def h_link_key(self, p):
        dev = self.find(p[0:8], joined=False)
        self.send(DTM, 0x31, dev.eui + bytes([dev.key_status]) + dev.key)

    def h_simple_desc(self, p):
        dev = self.find(p[0:8], joined=False)
        for ep in dev.endpoints:
            if ep["ep"] == p[8] and dev.joined:
                self.send(DTM, 0x41, dev.eui + self._ep_descriptor(ep))
                return
        self.event("simple descriptor: %s has no active endpoint %d" % (dev.text(), p[8]))

    def _add_from_spec(self, spec):
        parts = spec.split(",")
        eui = eui_wire(parts[0])
        key, ic, joined = DEFAULT_LINK_KEY, b"", False
        try:
            for part in parts[1:]:
                if part.startswith("key="):
                    key = bytes.fromhex(part[4:])
                elif part.startswith("ic="):
                    ic = bytes.fromhex(part[3:])
                    key = self.check_install_code(ic)
                elif part == "joined":
                    joined = True
                else:
                    raise SystemExit("esi_stub: bad --device part %r" % part)
            dev = self._add_device(eui, key, ic, report=False)
        except Refused as e:
            raise SystemExit("esi_stub: --device %s refused (%s)" % (spec, e))
        return dev if joined else None

    # ----- bootloader -----------------------------------------------------------------------
    def h_bootload(self, p):
        self.enter_bootloader()

    def enter_bootloader(self):
        self.permit_until = 0.0
        self.bootloader = Bootloader(self)

    def leave_bootloader(self, upgraded):
        self.bootloader = None
        self.rxbuf.clear()
        if upgraded:
            if self.devices_module:
                self.devices_module = False
                self.event("application image is now the ESI")
            self.fw = self.args.upgrade_to
        self.start_time = time.time()
        self.event("running application, firmware %d.%d.%d" % tuple(self.fw))


# ---------------------------------------------------------------------------------------------
# Serial bootloader with XModem receive
# ---------------------------------------------------------------------------------------------
SOH, STX, EOT, ACK, NAK, CAN = 0x01, 0x02, 0x04, 0x06, 0x15, 0x18


class Bootloader:
    def __init__(self, esi):
        self.esi, self.link, self.args = esi, esi.link, esi.args
        self.state = "menu"
        self.uploaded = False
        self.buf = bytearray()
        self.timer = None
        self.tries = 0
        self.blocks = []
        self.expected = 1
        self.last_reply = ACK
        esi.event("bootloader entered (%s)" % self.args.platform)
        esi.after(0.3, self.banner)

    def text(self, s):
        self.link.send(s.encode("ascii"), is_frame=False)

    def banner(self):
        if self.esi.bootloader is self and self.state == "menu":
            self.text("\r\n%s Serial Bootloader v1.0\r\n" % self.args.platform + self.menu_text())

    @staticmethod
    def menu_text():
        return "\r\n1. upload ebl\r\n2. run\r\n3. ebl info\r\nBL > "

    def _rearm(self, delay, fn):
        self.esi.cancel(self.timer)
        self.timer = self.esi.after(delay, fn)

    def feed(self, data):
        """Consume bootloader input. Returns the bytes left over after 'run', else None."""
        if self.state == "xmodem":
            if not self.blocks and not self.buf and data[:1] not in (b"\x01", b"\x02", b"\x04", b"\x18") \
                    and ord("2") in data:       # no upload came and the program asks to run
                self.esi.event("xmodem: no upload started, run requested")
                self.esi.cancel(self.timer)
                self.state = "menu"
                return self.feed(data)
            self.buf += data
            self.xmodem_step()
            return None
        self.link.log("RXRAW " + hexs(data))
        reprint = False
        for i, b in enumerate(data):
            if b == ord("1"):
                self.start_upload()
                if len(data) > i + 1:
                    self.buf += data[i + 1:]
                    self.xmodem_step()
                return None
            if b == ord("2"):
                self.esi.cancel(self.timer)
                self.esi.leave_bootloader(self.uploaded)
                return bytes(data[i + 1:])
            if b == ord("3"):
                self.text("\r\nebl info: %s\r\n" % ("%d bytes uploaded" % len(b"".join(self.blocks))
                                                   if self.uploaded else "no image uploaded")
                          + self.menu_text())
            elif b not in (0x0A, 0x00):
                reprint = True
        if reprint:
            self.text(self.menu_text())
        return None

    # XModem receive
    def start_upload(self):
        self.state = "xmodem"
        self.blocks, self.expected, self.buf, self.tries = [], 1, bytearray(), 0
        self.crc = not self.args.xmodem_checksum
        self.esi.event("xmodem receive start (%s)" % ("CRC" if self.crc else "checksum"))
        # The program starts its sender about 1 s after '1' (FlashFirmware delay(1)); a 'C' sent
        # earlier would sit unread (or be eaten by a receive poller), so the first one waits.
        self._rearm(self.args.c_delay, self.invite)

    def invite(self):
        """Send one 'C' (or NAK); any unread earlier text or 'C' is discarded first."""
        if self.blocks or self.state != "xmodem":
            return
        if self.buf:                 # the first block is arriving
            self._rearm(1.0, self.invite)
            return
        self.tries += 1
        if self.tries > 20:
            self.abort("no data from sender")
            return
        self.link.flush_program_input()
        self.link.drop_pending_raw()
        self.link.send(b"C" if self.crc else bytes([NAK]), is_frame=False)
        self._rearm(3.0, self.invite)

    def reply(self, b):
        self.last_reply = b
        self.link.send(bytes([b]), is_frame=False)

    def idle(self):
        """No data for a while in the middle of a transfer: the reply may have been lost."""
        if self.state != "xmodem":
            return
        self.tries += 1
        if self.tries > 10:
            self.abort("sender stopped")
            return
        if self.buf:                 # an incomplete block that will never complete
            self.buf = bytearray()
            self.reply(NAK)
        else:
            self.esi.event("xmodem idle, repeating last reply")
            self.reply(self.last_reply)
        self._rearm(3.0, self.idle)

    def abort(self, why):
        self.esi.cancel(self.timer)
        self.esi.event("xmodem aborted: " + why)
        self.state = "menu"
        self.text("\r\nSerial upload aborted\r\n" + self.menu_text())

    def xmodem_step(self):
        buf = self.buf
        while buf:
            b = buf[0]
            if b in (SOH, STX):
                size = 128 if b == SOH else 1024
                need = 3 + size + (2 if self.crc else 1)
                if len(buf) < need:
                    break
                blk, nblk, data, check = buf[1], buf[2], bytes(buf[3:3 + size]), bytes(buf[3 + size:need])
                del buf[:need]
                if self.crc:
                    ok = crc16_xmodem(data) == (check[0] << 8 | check[1])
                else:
                    ok = sum(data) & 0xFF == check[0]
                if blk ^ nblk != 0xFF or not ok:
                    self.esi.event("xmodem block %d bad, NAK" % blk)
                    self.reply(NAK)
                elif blk == self.expected & 0xFF:
                    self.esi.event("xmodem block %d ok" % blk)
                    self.blocks.append(data)
                    self.expected += 1
                    self.reply(ACK)
                elif blk == (self.expected - 1) & 0xFF:
                    self.reply(ACK)          # repeated block
                else:
                    self.link.send(bytes([CAN, CAN]), is_frame=False)
                    self.abort("block %d out of sequence" % blk)
                    return
                self.tries = 0
            elif b == EOT:
                del buf[:1]
                self.reply(ACK)
                self.complete()
                return
            elif b == CAN:
                if len(buf) < 2:
                    break
                if buf[1] == CAN:
                    self.abort("cancelled by sender")
                    return
                del buf[:1]
            else:
                del buf[:1]                  # noise between blocks
        if self.state == "xmodem" and self.blocks:
            self._rearm(3.0, self.idle)

    def complete(self):
        self.esi.cancel(self.timer)
        image = b"".join(self.blocks)
        data_len = len(image)
        tail = image.rstrip(b"\x00")
        if tail.endswith(b"\x1a"):           # the program pads with one 0x1A, then 0x00s
            data_len = len(tail) - 1
        self.uploaded = True
        self.state = "menu"
        msg = "image %d bytes received (%d blocks, %d before padding)" % (len(image), len(self.blocks), data_len)
        if self.args.image_out:
            with open(self.args.image_out, "wb") as f:
                f.write(image[:data_len] if self.args.image_trim else image)
            with open(self.args.image_out + ".info", "w") as f:
                f.write("received_bytes=%d\nblocks=%d\ndata_bytes=%d\ntrimmed=%d\n"
                        % (len(image), len(self.blocks), data_len, int(self.args.image_trim)))
            msg += " -> " + self.args.image_out
        self.esi.event(msg)
        self.text("\r\nSerial upload complete\r\n")
        for i in range(self.args.complete_repeat):
            self.esi.after(0.5 + i, self._after_complete, True)
        self.esi.after(1.0 + self.args.complete_repeat, self._after_complete, False)

    def _after_complete(self, repeat):
        if self.esi.bootloader is self and self.state == "menu":
            self.text("\r\nSerial upload complete\r\n" if repeat else self.menu_text())


# ---------------------------------------------------------------------------------------------
# Main loop
# ---------------------------------------------------------------------------------------------
def parse_args(argv):
    ap = argparse.ArgumentParser(description="STAND-IN for the ESI device (not part of the program)")
    ap.add_argument("--port", default="0", help="n for /dev/ttyUSB<n>, or 'auto' for the first free n (default 0)")
    ap.add_argument("--link", help="link path to create instead of /dev/ttyUSB<n>")
    ap.add_argument("--force", action="store_true", help="replace an existing live link")
    ap.add_argument("--eui64", default="5AD1E50000000001", help="the ESI's own EUI64 (16 hex digits)")
    ap.add_argument("--firmware", type=parse_version, default=(1, 7, 7), help="firmware version (default 1.7.7)")
    ap.add_argument("--upgrade-to", type=parse_version, default=(1, 7, 7),
                    help="firmware version after a successful serial upload (default 1.7.7)")
    ap.add_argument("--hw-code", type=lambda s: int(s, 0), default=0x0250, help="hardware code (default 0x0250)")
    ap.add_argument("--devices-module", action="store_true",
                    help="start as a devices module: answers only 0xFE frames (ModuleInfoRequest, BootloadSerial)")
    ap.add_argument("--app-info", type=lambda s: int(s, 0), default=0x0001, help="devices-module application info")
    ap.add_argument("--platform", default="EM357", help="bootloader banner platform (EM357 or EM250)")
    ap.add_argument("--image-out", help="write the last image received by XModem to this file (+ PATH.info)")
    ap.add_argument("--image-trim", action="store_true", help="strip the sender's 1A 00.. padding in --image-out")
    ap.add_argument("--xmodem-checksum", action="store_true", help="invite with NAK (checksum mode) instead of 'C'")
    ap.add_argument("--c-delay", type=float, default=1.5,
                    help="seconds after '1' before the first 'C' (default 1.5; repeated every 3 s)")
    ap.add_argument("--complete-repeat", type=int, default=0,
                    help="extra 'Serial upload complete' lines, one per second (default 0)")
    ap.add_argument("--log", help="append RX/TX/EVENT lines to this file")
    ap.add_argument("--formed", action="store_true", help="start with the network formed")
    ap.add_argument("--channel", type=int, default=15, help="channel for --formed (default 15)")
    ap.add_argument("--pan", type=lambda s: int(s, 16), default=0x1A62, help="PAN ID (hex) for --formed")
    ap.add_argument("--epan", help="extended PAN ID (hex) for --formed (default: the EUI64)")
    ap.add_argument("--device", action="append", default=[],
                    help="pre-load a device-table entry: EUI64[,key=HEX32|,ic=HEX][,joined] (repeatable)")
    ap.add_argument("--table-size", type=int, default=31, help="device table capacity (max 31)")
    ap.add_argument("--security-options", type=lambda s: int(s, 0), default=0x01, help="APS security options byte")
    ap.add_argument("--profiles", type=lambda s: [int(x, 16) for x in s.split(",")],
                    default=[0x0109, 0x0104, 0x0000, 0x0000], help="four profile IDs, hex, comma-separated")
    ap.add_argument("--form-delay", type=float, default=0.5, help="seconds before CoordinatorInfoResponse after form/leave/join")
    ap.add_argument("--join-delay", type=float, default=0.5, help="seconds before a table device joins")
    ap.add_argument("--gap", type=float, default=10.0, help="milliseconds between frames sent (default 10)")
    ap.add_argument("--seed", type=int, default=1, help="random seed (PAN, network key)")
    ap.add_argument("--verbose", action="store_true", help="also print log lines on stderr")
    args = ap.parse_args(argv)
    args.table_size = max(0, min(31, args.table_size))
    if len(args.profiles) != 4:
        ap.error("--profiles needs four values")
    return args


def main(argv=None):
    args = parse_args(sys.argv[1:] if argv is None else argv)

    def stop(signum, frame):
        raise SystemExit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGHUP, signal.SIG_IGN)
    link = Link(args)
    code = 0
    try:
        esi = ESI(args, link)
        link.log("EVENT start %s -> %s (%s, firmware %d.%d.%d)" % (
            link.path, link.pts, "devices module" if args.devices_module else "ESI", *args.firmware))
        print("READY %s" % link.path, flush=True)
        while True:
            now = time.time()
            esi.run_timers(now)
            esi.check_stale(now)
            deadline = now + 0.5
            nt = esi.next_timer()
            if nt is not None:
                deadline = min(deadline, nt)
            if link.queue:
                deadline = min(deadline, link.next_write)
            wlist = [link.master] if link.want_write(now) else []
            r, w, _ = select.select([link.master], wlist, [], max(0.0, deadline - now))
            if r:
                data = link.read()
                if data:
                    esi.feed(data)
            if w:
                link.write_one(time.time())
    except SystemExit as e:
        if e.code not in (0, None):
            sys.stderr.write("%s\n" % e.code)
            code = 1
    finally:
        link.close()
    return code


if __name__ == "__main__":
    sys.exit(main())

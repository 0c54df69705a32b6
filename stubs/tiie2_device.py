#!/usr/bin/env python3
"""Stand-in for the TIIE 2 RTD transducer (equipment code 84) and its USB driver's registration.

Neither the device nor its driver can be had here. This plugs a pseudo-terminal in at
/dev/ttyUSB0 (or --port), registers it as the driver does, under the SERIALCOMM key of the
local machine's registry that Mono keeps in files ($MONO_REGISTRY_PATH or /etc/mono/registry),
and answers the program's frames "start, command, n, data, crc, 128" from its own state:
identification, groups 1 and 11 as last written (group 11 at first as given on its command
line), the password, the status words and temperatures given on its command line, and the
resets. SIGTERM or Ctrl+C unplugs it: the link and the registry value are removed.
"""
import argparse, os, pty, select, signal, sys, tty

ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
ap.add_argument("--port", default="/dev/ttyUSB0")
ap.add_argument("--temp", type=int, default=2253, help="current temperature, tenths of degC + 2000")
ap.add_argument("--max", type=int, default=2500, help="maximum temperature, tenths of degC + 2000")
ap.add_argument("--min", type=int, default=2100, help="minimum temperature, tenths of degC + 2000")
ap.add_argument("--faults", type=int, default=0, help="fault word")
ap.add_argument("--alarms", type=int, default=0, help="alarm word")
ap.add_argument("--activation", type=int, default=0, help="activation-delay bits")
ap.add_argument("--release", type=int, default=0, help="release-delay bits")
ap.add_argument("--group11", type=int, nargs="*", help="group 11 values (none: command 21 is answered with no data)")
args = ap.parse_args()

# Group 1: sensor offset, current offset, range minimum and maximum, password, activation and
# release delays, set points, hystereses, differentials (raw values, as the program sends them).
group1 = [1005, 1250, 1900, 3500, 1234, 10, 20, 30, 40, 2800, 2900, 15, 25, 50, 60, 70, 90]
# Group 11: output type, speed, address, protocol, parity, protection, relay logics, alarm
# enables, alarm logics, reset logics, alarm on sensor loss.
group11 = [4, 6, 1, 1, 0, 0, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0] if args.group11 is None else args.group11
status = {"max": args.max, "min": args.min, "faults": args.faults, "temp": args.temp,
          "activation": args.activation, "alarms": args.alarms, "release": args.release}
# Equipment, calibration 15/03/2024, firmware 1.3, hardware 1.1, software 2.0, serial 123456, options.
identification = [84, 15, 3, 24, 1, 3, 1, 1, 2, 0, 0x40, 0xE2, 0x01, 0x00, 0, 1, 0, 0, 1]

registry = os.path.join(os.environ.get("MONO_REGISTRY_PATH", "/etc/mono/registry"),
                        "LocalMachine", "hardware", "devicemap", "serialcomm")
values = os.path.join(registry, "values.xml")


def words(values):
    return [b for v in values for b in (v & 0xFF, (v >> 8) & 0xFF)]


def reply(command, data):
    frame = [210, command, len(data)] + data
    return bytes(frame + [sum(frame) % 128, 128])


def answer(command, data):
    if command == 0:
        return reply(0, identification)
    if command == 1 and len(data) == 34:
        group1[:] = [data[i] | data[i + 1] << 8 for i in range(0, 34, 2)]
        return reply(1, [1])
    if command == 11 and len(data) == 18:
        group11[:] = data
        return reply(11, [1])
    if command == 2:
        return reply(2, words(group1))
    if command == 21:
        return reply(21, list(group11))
    if command == 107 and len(data) == 3 and data[0] == 84:
        group1[4] = data[1] << 8 | data[2]
        return reply(107, data)
    if command == 0x68:
        return reply(0x68, words([status[k] for k in ("max", "min", "faults", "temp", "activation", "alarms", "release")]))
    if command == 0x6A and len(data) == 1:
        if data[0] == 3:
            status["max"] = status["min"] = status["temp"]
        if data[0] == 4:
            status["alarms"] &= ~1
        if data[0] == 8:
            status["alarms"] &= ~2
        if data[0] == 16:
            status["faults"] = 0
        return reply(0x6A, data)
    return None


def unplug(*_):
    for path in (args.port, values):
        if os.path.lexists(path):
            os.remove(path)
    sys.exit(0)


master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(args.port):
    os.remove(args.port)
os.symlink(os.ttyname(slave), args.port)
os.makedirs(registry, exist_ok=True)
with open(values, "w") as f:
    f.write('<values>\n<value name="\\Device\\USBSER000"\ntype="string">%s</value>\n</values>\n' % args.port)
signal.signal(signal.SIGTERM, unplug)
signal.signal(signal.SIGINT, unplug)
print("TIIE 2 stand-in plugged in at", args.port, flush=True)

pending = b""
while True:
    select.select([master], [], [])
    pending += os.read(master, 4096)
    while True:
        start = pending.find(bytes([200]))
        if start < 0:
            pending = b""
            break
        pending = pending[start:]
        if len(pending) < 3 or len(pending) < pending[2] + 5:
            break
        n = pending[2]
        frame, tail = pending[:n + 5], pending[n + 5:]
        if frame[-1] != 128 or frame[-2] != sum(frame[:-2]) % 128:
            pending = pending[1:]
            continue
        pending = tail
        out = answer(frame[1], list(frame[3:3 + n]))
        if out:
            os.write(master, out)

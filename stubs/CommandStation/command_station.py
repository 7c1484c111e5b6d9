#!/usr/bin/env python3
"""Stand-in for the DCC command station (NCE, XPressNet/Hornby or LocoNet) at the end of the
program's serial line.

Opens a pseudo-terminal pair, links the slave end under a fixed name (--link) for the program
to use as its serial port, and prints every frame it receives in hex ("RX BF 00 03 43").
With --loconet the input is cut into LocoNet messages and a slot request (BF adr2 adr chk)
is answered with the slot read (E7 0E slot stat1 adr spd dirf trk ss2 adr2 snd id1 id2 chk),
giving each new address the next slot from --slot.
"""
import argparse
import os
import signal
import sys
import tty


def loconet_length(buf):
    """Length of the LocoNet message at the start of buf, or 0 if not all of it is known."""
    size = {0x00: 2, 0x20: 4, 0x40: 6}.get(buf[0] & 0x60)
    if size is None:
        size = buf[1] if len(buf) > 1 else 0
    return size if 0 < size <= len(buf) else 0


def slot_read(slot, adr2, adr):
    msg = [0xE7, 0x0E, slot, 0x03, adr, 0x00, 0x00, 0x07, 0x00, adr2, 0x00, 0x00, 0x00]
    check = 0xFF
    for b in msg:
        check ^= b
    return bytes(msg + [check])


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--link", default="/tmp/railway-cs", help="name the program opens as its port")
    ap.add_argument("--loconet", action="store_true", help="frame LocoNet and answer slot requests")
    ap.add_argument("--slot", type=int, default=1, help="first slot handed out")
    ap.add_argument("--log", help="also append the lines to this file")
    args = ap.parse_args()

    log = open(args.log, "a") if args.log else None
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)

    def say(line):
        print(line, flush=True)
        if log:
            log.write(line + "\n")
            log.flush()

    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    say("PORT %s -> %s" % (args.link, os.ttyname(slave)))
    slots, pending = {}, b""
    try:
        while True:
            data = os.read(master, 256)
            if not args.loconet:
                say("RX " + data.hex(" ").upper())
                continue
            pending += data
            while pending and not pending[0] & 0x80:
                pending = pending[1:]                      # not an opcode: resynchronise
            while pending and loconet_length(pending):
                frame, pending = pending[:loconet_length(pending)], pending[loconet_length(pending):]
                say("RX " + frame.hex(" ").upper())
                if frame[0] == 0xBF and len(frame) == 4:
                    key = (frame[1], frame[2])
                    slot = slots.setdefault(key, args.slot + len(slots))
                    reply = slot_read(slot, frame[1], frame[2])
                    os.write(master, reply)
                    say("TX " + reply.hex(" ").upper())
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(args.link):
            os.remove(args.link)


if __name__ == "__main__":
    main()

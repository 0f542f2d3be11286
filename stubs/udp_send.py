# Stand-in tool for sending test packets: it plays a logging program, the USER form or the antenna switch.
"""Sends one UDP packet of a kind the program decodes (HFAUTO_APP.ControlHandlers_UDP.cs, Decode_UDP_Packet) to a port on 127.0.0.1.

  udp_send.py radio 14074.0 [--tx 14076.0] [--radio 1] [--app N1MM] [--port 12060]
      a logging program's RadioInfo packet: Freq and TXFreq in units of 10 Hz (given here in kHz), RadioNr
  udp_send.py user 7100 [--doc USER] [--field Freq] [--port 12060]
      the USER form: root [Network] USER.XML_DocName, frequency element USER.XML_FreqField in kHz
  udp_send.py rcs --antenna Beam --band 20m --method Manual [--kind Status] [--port 12060]
      the antenna switch: RCS_Status (or RCS_Command, RCS_Host) with Antenna, Band and Method
      (None, Auto, Manual, CW, SSB, Digital or REMOTE)
  udp_send.py raw "<text>" [--port 12060]
      any text, e.g. a malformed packet

The program listens on the ports of [Network] UDP_Receive (12040 and 12060 by default) while CAT RECV is on.
"""
import argparse
import socket
from xml.sax.saxutils import escape


def radio_packet(args):
    tx = args.tx if args.tx is not None else args.freq
    return ('<?xml version="1.0" encoding="utf-8"?><RadioInfo><App>%s</App><RadioNr>%d</RadioNr>'
            '<Freq>%d</Freq><TXFreq>%d</TXFreq><Mode>USB</Mode><IsTransmitting>False</IsTransmitting>'
            '<ActiveRadioNr>%d</ActiveRadioNr><FocusRadioNr>%d</FocusRadioNr></RadioInfo>'
            % (escape(args.app), args.radio, round(args.freq * 100), round(tx * 100), args.radio, args.radio))


def user_packet(args):
    return ('<?xml version="1.0" encoding="utf-8"?><{0}><{1}>{2}</{1}></{0}>'
            .format(args.doc, args.field, args.freq))


def rcs_packet(args):
    return ('<?xml version="1.0" encoding="utf-8"?><RCS_{0}><Antenna>{1}</Antenna><Band>{2}</Band>'
            '<Method>{3}</Method></RCS_{0}>'
            .format(args.kind, escape(args.antenna), escape(args.band), escape(args.method)))


def main():
    parser = argparse.ArgumentParser(description="Send one test UDP packet to the program.")
    parser.add_argument("--port", type=int, default=12060, help="UDP port on 127.0.0.1 (default 12060)")
    kinds = parser.add_subparsers(dest="kind_name", required=True)

    radio = kinds.add_parser("radio", help="a logging program's radio frequency (RadioInfo)")
    radio.add_argument("freq", type=float, help="RX frequency in kHz")
    radio.add_argument("--tx", type=float, help="TX frequency in kHz (default: the RX frequency)")
    radio.add_argument("--radio", type=int, default=1, help="radio number (default 1)")
    radio.add_argument("--app", default="N1MM", help="program name in App (default N1MM)")
    radio.set_defaults(build=radio_packet)

    user = kinds.add_parser("user", help="the USER form")
    user.add_argument("freq", help="frequency in kHz")
    user.add_argument("--doc", default="USER", help="root element, [Network] USER.XML_DocName (default USER)")
    user.add_argument("--field", default="Freq", help="frequency element, USER.XML_FreqField (default Freq)")
    user.set_defaults(build=user_packet)

    rcs = kinds.add_parser("rcs", help="the antenna switch")
    rcs.add_argument("--antenna", default="")
    rcs.add_argument("--band", default="")
    rcs.add_argument("--method", default="Manual")
    rcs.add_argument("--kind", default="Status", choices=["Status", "Command", "Host"])
    rcs.set_defaults(build=rcs_packet)

    raw = kinds.add_parser("raw", help="any text")
    raw.add_argument("text")
    raw.set_defaults(build=lambda a: a.text)

    for sub in (radio, user, rcs, raw):
        sub.add_argument("--port", type=int, default=argparse.SUPPRESS, help="UDP port on 127.0.0.1")

    args = parser.parse_args()
    packet = args.build(args)
    with socket.socket(socket.AF_INET, socket.SOCK_DGRAM) as sock:
        sock.sendto(packet.encode("utf-8"), ("127.0.0.1", args.port))
    print("sent to 127.0.0.1:%d: %s" % (args.port, packet))


if __name__ == "__main__":
    main()

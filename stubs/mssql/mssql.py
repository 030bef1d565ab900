"""Stand-in for Microsoft SQL Server, which can't be had on these machines.

Speaks just enough TDS 7.4 for the SqlClient of BeautyBeauty: pre-login (no encryption), login, and RPC
calls. It runs PJ_BEAUTY_SERVER..SP_TIP_UPDATE on admin rows kept in memory, by the rule of
001_BeautyBeauty/PJ_BEAUTY_SERVER.sql, and answers any other procedure with a SQL error.

    python3 mssql.py PORT [ADMIN_CODE=TIP_PERCENT ...]
"""
import socketserver
import struct
import sys

admins = {}


def packet(payload):
    """One tabular-result packet, the last of its message."""
    return struct.pack(">BBHHBB", 0x04, 0x01, 8 + len(payload), 0, 1, 0) + payload


def token(kind, body):
    return struct.pack("<BH", kind, len(body)) + body


def b_varchar(text):
    return bytes([len(text)]) + text.encode("utf-16-le")


def done(kind=0xFD, status=0):
    return struct.pack("<BHHQ", kind, status, 0, 0)


def sp_tip_update(admin_code, tip_percent):
    if admin_code in admins and tip_percent is not None and 0 <= tip_percent <= 100:
        admins[admin_code] = tip_percent
        return 1
    return 0


def read_rpc(data):
    """Returns the procedure name and the parameter values (varchar and int) of an RPC request."""
    pos = struct.unpack_from("<I", data)[0]  # ALL_HEADERS, skipped
    length = struct.unpack_from("<H", data, pos)[0]
    name = data[pos + 2:pos + 2 + 2 * length].decode("utf-16-le")
    pos += 2 + 2 * length + 2  # the name, then the option flags
    params = {}
    while pos < len(data):
        length = data[pos]
        param = data[pos + 1:pos + 1 + 2 * length].decode("utf-16-le")
        pos += 1 + 2 * length + 1  # the name, then the status flags
        kind = data[pos]
        if kind == 0xA7:  # varchar: max length, collation, then the value's length and bytes
            size = struct.unpack_from("<H", data, pos + 8)[0]
            value = None if size == 0xFFFF else data[pos + 10:pos + 10 + size].decode("latin-1")
            pos += 10 + (0 if size == 0xFFFF else size)
        elif kind == 0x26:  # intn: max length, then the value's length and bytes
            size = data[pos + 2]
            value = int.from_bytes(data[pos + 3:pos + 3 + size], "little", signed=True) if size else None
            pos += 3 + size
        else:
            raise ValueError("parameter type 0x%02X is not served" % kind)
        params[param] = value
    return name, params


def answer_rpc(data):
    name, params = read_rpc(data)
    if name.split(".")[-1].upper() != "SP_TIP_UPDATE":
        print("%s: no such procedure" % name, flush=True)
        message = "Could not find stored procedure '%s'." % name
        error = struct.pack("<IBB", 2812, 62, 16) + struct.pack("<H", len(message)) + message.encode("utf-16-le")
        error += b_varchar("mssql") + b_varchar("") + struct.pack("<I", 1)
        return token(0xAA, error) + done(0xFE, 0x0002)
    result = sp_tip_update(params.get("@AdminCode"), params.get("@TipPercent"))
    print("%s %s -> %d" % (name, params, result), flush=True)
    columns = struct.pack("<BHIHBB", 0x81, 1, 0, 0, 0x38, 0)  # one nameless int (INT4) column
    return columns + struct.pack("<Bi", 0xD1, result) + done(0xFE, 0x0010)


class Session(socketserver.BaseRequestHandler):
    def receive(self):
        """Reads one message, which may span several packets; the reset bit of a pooled reuse is ignored."""
        data = b""
        while True:
            header = self.request.recv(8, socketserver.socket.MSG_WAITALL)
            if len(header) < 8:
                return None, None
            kind, status, length = struct.unpack(">BBH", header[:4])
            data += self.request.recv(length - 8, socketserver.socket.MSG_WAITALL) if length > 8 else b""
            if status & 0x01:
                return kind, data

    def handle(self):
        while True:
            kind, data = self.receive()
            if kind is None:
                return
            if kind == 0x12:  # pre-login: version, then encryption not supported
                reply = bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF]) + bytes([16, 0, 0, 0, 0, 0, 2])
            elif kind == 0x10:  # login: the collation (code page 1252), then the login acknowledgement
                collation = token(0xE3, bytes([7, 5, 0x09, 0x04, 0xD0, 0x00, 0x34, 0]))
                ack = bytes([1, 0x74, 0, 0, 0x04]) + b_varchar("mssql") + bytes([16, 0, 0, 0])
                reply = collation + token(0xAD, ack) + done()
            elif kind == 0x03:
                reply = answer_rpc(data)
            else:
                print("message type 0x%02X is not served" % kind, flush=True)
                return
            self.request.sendall(packet(reply))


if __name__ == "__main__":
    for row in sys.argv[2:]:
        code, percent = row.split("=")
        admins[code] = int(percent)
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer(("127.0.0.1", int(sys.argv[1])), Session)
    print("listening on 127.0.0.1:%s with admins %s" % (sys.argv[1], admins), flush=True)
    server.serve_forever()

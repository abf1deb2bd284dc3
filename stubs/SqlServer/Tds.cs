// Stand-in for SQL Server: the TDS framing and the tokens that the server sends (see Program.cs).
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class PacketType
{
    public const byte SqlBatch = 0x01, Rpc = 0x03, Reply = 0x04, Attention = 0x06, Login7 = 0x10, PreLogin = 0x12;
}

/// <summary>Reads and writes whole TDS messages, split into packets of at most PacketSize bytes.</summary>
class TdsStream
{
    readonly NetworkStream _stream;
    public int PacketSize = 4096;

    public TdsStream(NetworkStream stream) { _stream = stream; }

    public bool TryReadMessage(out byte type, out byte[] data)
    {
        var body = new MemoryStream();
        type = 0;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8)) { data = null; return false; }
            type = header[0];
            int length = (header[2] << 8) | header[3];
            var chunk = new byte[length - 8];
            if (!ReadExactly(chunk, chunk.Length)) { data = null; return false; }
            body.Write(chunk);
            // Only the end-of-message bit of the status byte is read; the other status bits, the
            // SPID and the window byte of the header are ignored.
            if ((header[1] & 0x01) != 0) break;
        }
        data = body.ToArray();
        return true;
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = _stream.Read(buffer, read, count - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    public void WriteMessage(byte type, byte[] payload)
    {
        int max = PacketSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int size = Math.Min(max, payload.Length - offset);
            bool last = offset + size >= payload.Length;
            var packet = new byte[size + 8];
            packet[0] = type;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((size + 8) >> 8);
            packet[3] = (byte)(size + 8);
            // Bytes 4 and 5, the SPID, stay zero here, where SQL Server puts the session's id.
            packet[6] = id++;
            Buffer.BlockCopy(payload, offset, packet, 8, size);
            _stream.Write(packet);
            offset += size;
        } while (offset < payload.Length);
        _stream.Flush();
    }
}

/// <summary>Builds a reply out of TDS tokens (little-endian, UCS-2 text).</summary>
class TokenWriter
{
    readonly MemoryStream _buffer = new MemoryStream();
    readonly BinaryWriter _w;

    public TokenWriter() { _w = new BinaryWriter(_buffer); }

    public byte[] ToArray() => _buffer.ToArray();
    public void Byte(byte b) => _w.Write(b);
    public void UShort(int v) => _w.Write((ushort)v);
    public void Int(int v) => _w.Write(v);
    public void Long(long v) => _w.Write(v);
    public void Bytes(byte[] b) => _w.Write(b);
    public void BVarChar(string s) { _w.Write((byte)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }
    public void USVarChar(string s) { _w.Write((ushort)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>A token whose body starts with its own USHORT length.</summary>
    public void Sized(byte token, Action<TokenWriter> body)
    {
        var inner = new TokenWriter();
        body(inner);
        var bytes = inner.ToArray();
        Byte(token);
        UShort(bytes.Length);
        Bytes(bytes);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Sized(0xE3, t => { t.Byte(type); t.BVarChar(newValue); t.BVarChar(oldValue); });
    }

    public void Done(byte token, ushort status, ushort command, long rows)
    {
        Byte(token);
        UShort(status);
        UShort(command);
        Long(rows);
    }

    public void Error(int number, byte severity, string message, string server)
    {
        Sized(0xAA, t =>
        {
            t.Int(number);
            // The state (1), the line number (1) and the empty procedure name are fixed here,
            // where SQL Server reports the actual ones.
            t.Byte(1);
            t.Byte(severity);
            t.USVarChar(message);
            t.BVarChar(server);
            t.BVarChar("");
            t.Int(1);
        });
    }

    /// <summary>A partially length-prefixed value: total length, one chunk, terminator.</summary>
    public void Plp(byte[] value)
    {
        if (value == null) { Long(-1); return; }
        Long(value.Length);
        if (value.Length > 0) { Int(value.Length); Bytes(value); }
        Int(0);
    }
}

/// <summary>Reads the little-endian fields of a client message.</summary>
class TokenReader
{
    public readonly byte[] Data;
    public int Position;

    public TokenReader(byte[] data, int position = 0) { Data = data; Position = position; }

    public bool AtEnd => Position >= Data.Length;
    public byte Byte() => Data[Position++];
    public ushort UShort() { var v = BitConverter.ToUInt16(Data, Position); Position += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(Data, Position); Position += 4; return v; }
    public uint UInt() { var v = BitConverter.ToUInt32(Data, Position); Position += 4; return v; }
    public long Long() { var v = BitConverter.ToInt64(Data, Position); Position += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(Data, Position, b, 0, n); Position += n; return b; }
    public string Unicode(int chars) { var s = Encoding.Unicode.GetString(Data, Position, chars * 2); Position += chars * 2; return s; }
    public string BVarChar() => Unicode(Byte());

    public byte[] Plp()
    {
        ulong total = (ulong)Long();
        if (total == ulong.MaxValue) return null;
        var value = new MemoryStream();
        while (true)
        {
            int chunk = Int();
            if (chunk == 0) break;
            value.Write(Bytes(chunk));
        }
        return value.ToArray();
    }
}

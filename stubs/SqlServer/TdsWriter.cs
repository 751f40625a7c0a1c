// SQL Server stand-in (TDS listener over PostgreSQL): builds TDS response tokens and sends them
// as packets; TdsReader reads the client's messages.
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsWriter
    {
        public const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1;

        readonly MemoryStream buf = new MemoryStream();

        public void Byte(byte b) { buf.WriteByte(b); }
        public void Bytes(byte[] b) { buf.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
        public void Int(int v) { UShort(v & 0xFFFF); UShort((v >> 16) & 0xFFFF); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void BVarChar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token whose body is preceded by its USHORT length.</summary>
        public void Sized(byte token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            byte[] b = inner.buf.ToArray();
            Byte(token); UShort(b.Length); Bytes(b);
        }

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        public void Error(int number, byte severity, string message)
        {
            Sized(0xAA, w =>
            {
                w.Int(number); w.Byte(1); w.Byte(severity);
                w.UsVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
                w.BVarChar("PostgreSQL"); w.BVarChar(""); w.Int(1);
            });
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Sized(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Sized(0xE3, w =>
            {
                w.Byte(type);
                w.Byte((byte)newValue.Length); w.Bytes(newValue);
                w.Byte((byte)oldValue.Length); w.Bytes(oldValue);
            });
        }

        public void LoginAck()
        {
            Sized(0xAD, w =>
            {
                w.Byte(1);                                   // SQL_TSQL interface
                w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // TDS 7.4
                w.BVarChar("Microsoft SQL Server");
                w.Bytes(new byte[] { 11, 0, 0x0B, 0xB8 });   // server version 11.0.3000
            });
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        /// <summary>Sends everything written so far as one message of packets of at most packetSize bytes.</summary>
        public void Send(Stream stream, byte type, int packetSize)
        {
            byte[] data = buf.ToArray();
            int max = packetSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type; packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                // The SPID bytes of the header are left zero in every packet, whereas SQL Server
                // fills in the session's process id.
                packet[6] = id++;
                Buffer.BlockCopy(data, off, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                off += n;
            } while (off < data.Length);
            stream.Flush();
            buf.SetLength(0);
        }
    }

    /// <summary>Reads little-endian TDS values from one client message.</summary>
    sealed class TdsReader
    {
        readonly byte[] data;
        public int Pos;
        public TdsReader(byte[] data, int pos = 0) { this.data = data; Pos = pos; }
        public bool AtEnd => Pos >= data.Length;
        public byte Byte() => data[Pos++];
        public ushort UShort() { ushort v = BitConverter.ToUInt16(data, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(data, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) { string s = Encoding.Unicode.GetString(data, Pos, n * 2); Pos += n * 2; return s; }
        public string BVarChar() => Chars(Byte());

        /// <summary>Skips the ALL_HEADERS block that opens SQL batch, RPC and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            if (data.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(data, Pos);
            if (total >= 4 && total <= data.Length - Pos) Pos += total;
        }

        /// <summary>A PLP value: null, or the chunks joined.</summary>
        public byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint n; (n = UInt()) != 0;) { ms.Write(data, Pos, (int)n); Pos += (int)n; }
            return ms.ToArray();
        }
    }
}

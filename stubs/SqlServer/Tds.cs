// Stands in for Microsoft SQL Server's wire protocol (TDS 7.4, server side): packets, tokens, column types
// and RPC parameter values, as far as Mono's System.Data.SqlClient uses them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads and writes TDS packets (8-byte header, big-endian length, last packet has status bit 1).</summary>
    class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        byte packetId;
        public TdsStream(Stream s) { this.s = s; }

        void Fill(byte[] b, int n) { for (int o = 0; o < n;) { int k = s.Read(b, o, n - o); if (k <= 0) throw new EndOfStreamException(); o += k; } }

        /// <summary>Reads one message; returns null when the client has gone.</summary>
        public byte[] Read(out byte type, out byte status)
        {
            var all = new MemoryStream(); var h = new byte[8]; type = 0; status = 0; bool first = true;
            while (true)
            {
                try { Fill(h, 8); } catch (IOException) { return null; }
                if (first) { type = h[0]; status = h[1]; first = false; }
                int len = (h[2] << 8) | h[3];
                var b = new byte[len - 8]; Fill(b, b.Length); all.Write(b, 0, b.Length);
                if ((h[1] & 1) != 0) return all.ToArray();
            }
        }

        public void Write(byte type, byte[] data)
        {
            int max = PacketSize - 8, o = 0;
            do
            {
                int n = Math.Min(max, data.Length - o);
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(o + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Every packet header carries the same fixed session id, while SQL Server puts the
                // session's own SPID here.
                p[4] = 0; p[5] = 0x34; p[6] = ++packetId; p[7] = 0;
                Buffer.BlockCopy(data, o, p, 8, n); s.Write(p, 0, p.Length); o += n;
            } while (o < data.Length);
            s.Flush();
        }
    }

    /// <summary>Builds a response of TDS tokens.</summary>
    class Tokens
    {
        public readonly MemoryStream M = new MemoryStream();
        public readonly BinaryWriter W;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        long lastDone = -1;
        public Tokens() { W = new BinaryWriter(M, Encoding.Unicode); }

        public void BVarChar(string s) { s = s ?? ""; W.Write((byte)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s = s ?? ""; W.Write((ushort)s.Length); W.Write(Encoding.Unicode.GetBytes(s)); }

        public const ushort More = 1, Error = 2, Count = 0x10, Attn = 0x20;
        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF); the MORE bit is set on all but the last.</summary>
        public void Done(ushort status, long rows, byte token = 0xFD, ushort cmd = 0xC1)
        {
            if (lastDone >= 0) { var p = M.Position; M.Position = lastDone; W.Write((ushort)(Peek(lastDone) | More)); M.Position = p; }
            // The current-command field defaults to one fixed value for every statement, while SQL
            // Server reports the command that actually ran.
            W.Write(token); lastDone = M.Position; W.Write(status); W.Write(cmd); W.Write(rows);
        }
        ushort Peek(long pos) { var b = M.GetBuffer(); return (ushort)(b[pos] | (b[pos + 1] << 8)); }
        public bool HasDone => lastDone >= 0;

        public void EnvChange(byte type, string newV, string oldV)
        {
            var t = new Tokens(); t.W.Write(type); t.BVarChar(newV); t.BVarChar(oldV);
            W.Write((byte)0xE3); W.Write((ushort)t.M.Length); W.Write(t.M.ToArray());
        }
        public void EnvChangeBytes(byte type, byte[] newV, byte[] oldV)
        {
            W.Write((byte)0xE3); W.Write((ushort)(3 + newV.Length + oldV.Length)); W.Write(type);
            W.Write((byte)newV.Length); W.Write(newV); W.Write((byte)oldV.Length); W.Write(oldV);
        }

        public void Message(bool error, int number, byte cls, string msg, string proc = "")
        {
            // State and line number are always written as 1 and the server name is a fixed string,
            // whereas SQL Server reports the real state, the line of the failing statement and its
            // own instance name.
            var t = new Tokens(); t.W.Write(number); t.W.Write((byte)1); t.W.Write(cls); t.UsVarChar(msg); t.BVarChar("PRIRAZO"); t.BVarChar(proc); t.W.Write(1);
            W.Write((byte)(error ? 0xAA : 0xAB)); W.Write((ushort)t.M.Length); W.Write(t.M.ToArray());
        }

        public void LoginAck(string prog, byte major, byte minor, ushort build)
        {
            var t = new Tokens(); t.W.Write((byte)1); t.W.Write(new byte[] { 0x74, 0, 0, 4 }); t.BVarChar(prog);
            t.W.Write(major); t.W.Write(minor); t.W.Write((byte)(build >> 8)); t.W.Write((byte)build);
            W.Write((byte)0xAD); W.Write((ushort)t.M.Length); W.Write(t.M.ToArray());
        }

        public byte[] ToArray() => M.ToArray();
    }

    enum Kind { Int, Bit, Dec, Flt, DateTime, SmallDateTime, Date, Time, NVarChar, NText, VarBinary, Binary, Image, Guid }

    /// <summary>A result column as SQL Server would describe it.</summary>
    class Col
    {
        public string Name; public Kind K; public int Len; public byte Prec, Scale; public bool Nullable = true, Identity;

        public void WriteMeta(Tokens t)
        {
            var w = t.W;
            w.Write(0); w.Write((ushort)((Nullable ? 1 : 0) | (Identity ? 0x10 : 0) | 8));
            switch (K)
            {
                case Kind.Int: w.Write((byte)0x26); w.Write((byte)Len); break;
                case Kind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case Kind.Dec: w.Write((byte)0x6A); w.Write((byte)DecLen(Prec)); w.Write(Prec); w.Write(Scale); break;
                case Kind.Flt: w.Write((byte)0x6D); w.Write((byte)Len); break;
                case Kind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case Kind.SmallDateTime: w.Write((byte)0x6F); w.Write((byte)4); break;
                case Kind.Date: w.Write((byte)0x28); break;
                case Kind.Time: w.Write((byte)0x29); w.Write((byte)7); break;
                // Every string column gets the one fixed collation, whereas SQL Server sends each
                // column's own collation.
                case Kind.NVarChar: w.Write((byte)0xE7); w.Write((ushort)(Len * 2)); w.Write(Tokens.Collation); break;
                case Kind.NText: w.Write((byte)0x63); w.Write(0x7FFFFFFE); w.Write(Tokens.Collation); w.Write((byte)0); break;
                case Kind.VarBinary: w.Write((byte)0xA5); w.Write((ushort)Len); break;
                case Kind.Binary: w.Write((byte)0xAD); w.Write((ushort)Len); break;
                case Kind.Image: w.Write((byte)0x22); w.Write(0x7FFFFFFF); w.Write((byte)0); break;
                case Kind.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
            }
            t.BVarChar(Name);
        }

        static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public void WriteValue(BinaryWriter w, object v)
        {
            bool nul = v == null || v is DBNull;
            switch (K)
            {
                case Kind.NVarChar: case Kind.VarBinary: case Kind.Binary:
                    if (nul) { w.Write((ushort)0xFFFF); return; }
                    var b = K == Kind.NVarChar ? Encoding.Unicode.GetBytes(Str(v)) : (byte[])v;
                    w.Write((ushort)b.Length); w.Write(b); return;
                case Kind.NText: case Kind.Image:
                    if (nul) { w.Write((byte)0); return; }
                    var d = K == Kind.NText ? Encoding.Unicode.GetBytes(Str(v)) : (byte[])v;
                    // The text pointer and timestamp are all zero bytes in this stub, whereas SQL
                    // Server sends a real text pointer and timestamp for non-null text and image
                    // values.
                    w.Write((byte)16); w.Write(new byte[16]); w.Write(new byte[8]); w.Write(d.Length); w.Write(d); return;
            }
            if (nul) { w.Write((byte)0); return; }
            // a NOT NULL int/bit/float/datetime column is read by the client as the fixed-length type: no length byte
            var lw = Nullable || K == Kind.Dec || K == Kind.Date || K == Kind.Time || K == Kind.Guid ? w : new BinaryWriter(Stream.Null);
            switch (K)
            {
                case Kind.Int:
                    long l = Convert.ToInt64(v, CultureInfo.InvariantCulture); lw.Write((byte)Len);
                    if (Len == 1) w.Write((byte)l); else if (Len == 2) w.Write((short)l); else if (Len == 4) w.Write((int)l); else w.Write(l);
                    break;
                case Kind.Bit: lw.Write((byte)1); w.Write((byte)(Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0 ? 1 : 0)); break;
                case Kind.Flt:
                    lw.Write((byte)Len); if (Len == 4) w.Write(Convert.ToSingle(v, CultureInfo.InvariantCulture)); else w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    break;
                case Kind.Dec:
                    {
                        var s = Convert.ToString(v, CultureInfo.InvariantCulture); bool neg = s.StartsWith("-"); if (neg) s = s.Substring(1);
                        int dot = s.IndexOf('.'); string ip = dot < 0 ? s : s.Substring(0, dot), fp = dot < 0 ? "" : s.Substring(dot + 1);
                        fp = fp.Length >= Scale ? fp.Substring(0, Scale) : fp.PadRight(Scale, '0');
                        var n = BigInteger.Parse("0" + ip + fp); var bytes = n.ToByteArray(); int len = DecLen(Prec);
                        w.Write((byte)len); w.Write((byte)(neg && !n.IsZero ? 0 : 1));
                        for (int i = 0; i < len - 1; i++) w.Write(i < bytes.Length ? bytes[i] : (byte)0);
                        break;
                    }
                case Kind.DateTime:
                    {
                        var t = (DateTime)v; var days = (t.Date - Base1900).Days; var ticks = (long)Math.Round((t - t.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        lw.Write((byte)8); w.Write(days); w.Write((uint)ticks); break;
                    }
                case Kind.SmallDateTime:
                    {
                        var t = (DateTime)v; lw.Write((byte)4); w.Write((ushort)(t.Date - Base1900).Days); w.Write((ushort)(t - t.Date).TotalMinutes); break;
                    }
                case Kind.Date:
                    {
                        int days = (((DateTime)v).Date - DateTime.MinValue).Days; w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); break;
                    }
                case Kind.Time:
                    {
                        long t = ((TimeSpan)v).Ticks; w.Write((byte)5); for (int i = 0; i < 5; i++) w.Write((byte)(t >> (8 * i))); break;
                    }
                case Kind.Guid: w.Write((byte)16); w.Write(v is Guid g ? g.ToByteArray() : new Guid(Str(v)).ToByteArray()); break;
            }
        }

        static string Str(object v) => v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, CultureInfo.InvariantCulture);
    }

    /// <summary>Reads the little-endian values of a client message (login, RPC, transaction requests).</summary>
    class Reader
    {
        public readonly byte[] B; public int P;
        public Reader(byte[] b, int p = 0) { B = b; P = p; }
        public bool End => P >= B.Length;
        public byte U8() => B[P++];
        public ushort U16() { P += 2; return (ushort)(B[P - 2] | (B[P - 1] << 8)); }
        public int I32() { P += 4; return BitConverter.ToInt32(B, P - 4); }
        public long I64() { P += 8; return BitConverter.ToInt64(B, P - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
        public void SkipAllHeaders() { if (B.Length >= 4) { int n = BitConverter.ToInt32(B, 0); if (n >= 4 && n <= B.Length) P = n; } }

        /// <summary>Reads an RPC parameter's TYPE_INFO and value. Returns its SQL type name in <paramref name="type"/>.</summary>
        public object Value(out string type)
        {
            byte t = U8();
            int fixedLen = t switch { 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3A => 4, 0x3B => 4, 0x3C => 8, 0x3D => 8, 0x3E => 8, 0x7A => 4, 0x7F => 8, 0x1F => 0, _ => -1 };
            if (fixedLen >= 0) { type = "fixed"; return Decode(t, fixedLen, 0, out type); }
            int max = 0; byte prec = 0, scale = 0;
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: max = U8(); break;
                case 0x6A: case 0x6C: max = U8(); prec = U8(); scale = U8(); break;
                case 0x28: break;
                case 0x29: case 0x2A: case 0x2B: scale = U8(); break;
                // The five collation bytes are skipped, so the parameter's collation never reaches
                // the decoding below.
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: max = U16(); P += 5; break;
                case 0xA5: case 0xAD: max = U16(); break;
                case 0x23: case 0x63: I32(); P += 5; break;
                case 0x22: I32(); break;
                case 0xF1: if (U8() != 0) { Ucs2(U8()); Ucs2(U8()); Ucs2(U16()); } break;
                default: throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
            }
            byte[] data;
            bool plp = t == 0xF1 || ((t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF || t == 0xA5 || t == 0xAD) && max == 0xFFFF);
            if (plp)
            {
                long total = I64(); if (total == -1) { Decode(t, -1, scale, out type); return DBNull.Value; }
                var m = new MemoryStream(); int chunk; while ((chunk = I32()) != 0) m.Write(Bytes(chunk), 0, chunk); data = m.ToArray();
            }
            else if (t == 0xA7 || t == 0xAF || t == 0xE7 || t == 0xEF || t == 0xA5 || t == 0xAD)
            { int n = U16(); if (n == 0xFFFF) { Decode(t, -1, scale, out type); return DBNull.Value; } data = Bytes(n); }
            else if (t == 0x23 || t == 0x63 || t == 0x22)
            { int n = I32(); if (n == -1) { Decode(t, -1, scale, out type); return DBNull.Value; } data = Bytes(n); }
            else
            { int n = U8(); if (n == 0) { Decode(t, -1, scale, out type); return DBNull.Value; } data = Bytes(n); }
            var r = new Reader(data);
            return r.Decode(t, data.Length, scale, out type, prec);
        }

        object Decode(byte t, int len, byte scale, out string type, byte prec = 0)
        {
            bool nul = len < 0;
            switch (t)
            {
                case 0x1F: type = "int"; return DBNull.Value;
                case 0x30: type = "tinyint"; return nul ? null : (object)U8();
                case 0x32: type = "bit"; return nul ? null : (object)(U8() != 0);
                case 0x34: type = "smallint"; return nul ? null : (object)(short)U16();
                case 0x38: type = "int"; return nul ? null : (object)I32();
                case 0x7F: type = "bigint"; return nul ? null : (object)I64();
                case 0x26:
                    type = "int"; if (nul) return null;
                    return len == 1 ? U8() : len == 2 ? (short)U16() : len == 4 ? I32() : (object)I64();
                case 0x68: type = "bit"; return nul ? null : (object)(U8() != 0);
                case 0x3B: case 0x3E: case 0x6D:
                    type = "float"; if (nul) return null;
                    return len == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                case 0x3C: case 0x7A: case 0x6E:
                    type = "money"; if (nul) return null;
                    return len == 4 ? I32() / 10000m : (((long)I32() << 32) | (uint)I32()) / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    type = "datetime"; if (nul) return null;
                    if (len == 4) { int d = U16(), m = U16(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m); }
                    { int d = I32(); uint ti = (uint)I32(); return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ti * 1000.0 / 300)); } // DATETIME(3) keeps milliseconds
                case 0x24: type = "uniqueidentifier"; return nul ? null : (object)new Guid(Bytes(16));
                case 0x6A: case 0x6C:
                    {
                        type = "decimal"; if (nul) return null;
                        bool pos = U8() == 1; var mag = Bytes(len - 1); var full = new byte[mag.Length + 1]; Buffer.BlockCopy(mag, 0, full, 0, mag.Length);
                        var n = new BigInteger(full); if (!pos) n = -n;
                        var digits = BigInteger.Abs(n).ToString().PadLeft(scale + 1, '0');
                        if (scale > 0) digits = digits.Insert(digits.Length - scale, ".");
                        return decimal.Parse((n.Sign < 0 ? "-" : "") + digits, CultureInfo.InvariantCulture);
                    }
                case 0x28: type = "date"; return nul ? null : (object)DateTime.MinValue.AddDays(U8() | (U8() << 8) | (U8() << 16));
                case 0x29: case 0x2A: case 0x2B:
                    {
                        type = t == 0x29 ? "time" : "datetime";
                        if (nul) return null;
                        int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long units = 0;
                        for (int i = 0; i < tl; i++) units |= (long)U8() << (8 * i);
                        var time = new TimeSpan(units * (long)Math.Pow(10, 7 - scale));
                        if (t == 0x29) return time;
                        var dt = DateTime.MinValue.AddDays(U8() | (U8() << 8) | (U8() << 16)) + time;
                        // The offset is added to the UTC time and then dropped, and the value is
                        // typed "datetime", whereas SQL Server keeps a datetimeoffset with its
                        // offset.
                        if (t == 0x2B) dt = dt.AddMinutes((short)U16());
                        return dt;
                    }
                // XML parameters (0xF1) come back typed as nvarchar here, whereas SQL Server types
                // them as xml.
                case 0xE7: case 0xEF: case 0x63: case 0xF1: type = "nvarchar"; return nul ? null : Encoding.Unicode.GetString(B);
                // Non-Unicode strings are always decoded with code page 1252, whereas SQL Server
                // uses the collation sent with the parameter.
                case 0xA7: case 0xAF: case 0x23: type = "varchar"; return nul ? null : Encoding.GetEncoding(1252).GetString(B);
                default: type = "varbinary"; return nul ? null : B;
            }
        }
    }
}

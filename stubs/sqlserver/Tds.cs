// Stands in for SQL Server: reads and writes the parts of its wire protocol (TDS 7.4, as described in
// the MS-TDS documentation) that System.Data.SqlClient uses for stored procedure calls.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A parameter of an RPC request.</summary>
    sealed class RpcParam
    {
        public string Name;
        public bool Output;
        public object Value;
    }

    /// <summary>Reads a client message (after its packet headers were removed).</summary>
    sealed class TdsIn
    {
        readonly byte[] b;
        public int Pos;

        public TdsIn(byte[] data) { b = data; }

        public bool End => Pos >= b.Length;
        public byte Peek => b[Pos];
        public byte U8() => b[Pos++];
        public int U16() { int v = b[Pos] | b[Pos + 1] << 8; Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(b, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(b, Pos, n * 2); Pos += n * 2; return s; }
        public string Rest() => Encoding.Unicode.GetString(b, Pos, b.Length - Pos);

        /// <summary>ALL_HEADERS (transaction descriptor, ...): not needed here.</summary>
        public void SkipAllHeaders() { if (!End) Pos += BitConverter.ToInt32(b, Pos); }

        public RpcParam Param()
        {
            var p = new RpcParam { Name = Chars(U8()) };
            p.Output = (U8() & 1) != 0;
            p.Value = Value();
            return p;
        }

        /// <summary>TYPE_INFO followed by a value of that type; null for NULL.</summary>
        object Value()
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: return null;
                case 0x30: return (int)U8();
                case 0x32: return U8() != 0;
                case 0x34: return (int)(short)U16();
                case 0x38: return I32();
                case 0x7F: return I64();
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.Int64BitsToDouble(I64());
                case 0x3D: return new SqlDateTime(I32(), I32()).Value;
                case 0x3C: return Money(8);
                case 0x7A: return Money(4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    switch (t)
                    {
                        case 0x26: return n == 1 ? (int)U8() : n == 2 ? (int)(short)U16() : n == 4 ? I32() : (object)I64();
                        case 0x68: return U8() != 0;
                        case 0x6D: return n == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.Int64BitsToDouble(I64());
                        case 0x6E: return Money(n);
                        default:
                            if (n == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
                            return new SqlDateTime(I32(), I32()).Value;
                    }
                }
                case 0x6A: case 0x6C:
                {
                    U8();
                    byte prec = U8(), scale = U8();
                    int n = U8();
                    if (n == 0) return null;
                    bool positive = U8() == 1;
                    var data = new int[4];
                    for (int i = 0; i < (n - 1) / 4; i++) data[i] = I32();
                    return new SqlDecimal(prec, scale, positive, data).Value;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16();
                    if (t != 0xA5 && t != 0xAD) Bytes(5); // collation
                    byte[] data;
                    if (max == 0xFFFF) data = Plp();
                    else { int n = U16(); data = n == 0xFFFF ? null : Bytes(n); }
                    if (data == null) return null;
                    if (t == 0xA5 || t == 0xAD) return data;
                    return (t == 0xE7 || t == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(28591)).GetString(data);
                }
                default:
                    // Types outside this switch, such as uniqueidentifier or datetime2, end the
                    // call with error 8016 in this stub, whereas SQL Server accepts them as
                    // parameters.
                    throw new SqlError(8016, $"The stand-in does not take parameters of TDS type 0x{t:X2}.");
            }
        }

        decimal Money(int n)
        {
            if (n == 4) return I32() / 10000m;
            long hi = I32(), lo = (uint)I32();
            return (hi << 32 | lo) / 10000m;
        }

        byte[] Plp()
        {
            if ((ulong)I64() == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int n; (n = I32()) != 0; Pos += n) ms.Write(b, Pos, n);
            return ms.ToArray();
        }
    }

    /// <summary>A result column or output parameter as sent to the client.</summary>
    sealed class Col
    {
        public string Name;
        public SqlT T;
        public bool Plp;    // nvarchar(max)/varbinary(max) form, for values over 8000 bytes
    }

    /// <summary>Builds a server token stream.</summary>
    sealed class TdsOut
    {
        public const int Select = 0xC1, Insert = 0xC3, Delete = 0xC4, Update = 0xC5, Execute = 0xE0;
        public const byte DoneToken = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const int More = 0x01, Error = 0x02, Count = 0x10, Attention = 0x20;
        static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1, case-insensitive

        readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() => ms.ToArray();
        public void B(int v) => ms.WriteByte((byte)v);
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) => ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => ms.Write(BitConverter.GetBytes(v), 0, 8);
        public void Raw(byte[] v) => ms.Write(v, 0, v.Length);
        public void BVarChar(string s) { B(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        void USVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body follows a USHORT length.</summary>
        void Sized(byte token, Action body)
        {
            B(token);
            long at = ms.Position;
            U16(0);
            body();
            long end = ms.Position;
            ms.Position = at;
            U16((int)(end - at - 2));
            ms.Position = end;
        }

        public void Done(byte token, int status, int curCmd, long count)
        {
            B(token); U16(status); U16(curCmd); I64(count);
        }

        public void EnvChange(int type, string newValue, string oldValue) =>
            Sized(0xE3, () => { B(type); BVarChar(newValue); BVarChar(oldValue); });

        public void EnvChange(int type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, () => { B(type); B(newValue.Length); Raw(newValue); B(oldValue.Length); Raw(oldValue); });

        public void Collation() => EnvChange(7, collation, new byte[0]);

        public void LoginAck(string name) => Sized(0xAD, () =>
        {
            B(1);                          // SQL_TSQL
            Raw(new byte[] { 0x74, 0, 0, 4 }); // TDS 7.4
            BVarChar(name);
            // The program version is a fixed value here rather than the build of a running SQL
            // Server.
            Raw(new byte[] { 12, 0, 0x07, 0xD0 });
        });

        public void Err(int number, string message, string proc, int severity = 16) => Sized(0xAA, () =>
        {
            I32(number); B(1); B(severity);
            USVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
            BVarChar("127.0.0.1"); BVarChar(proc ?? ""); I32(1);
        });

        public void ReturnStatus(int v) { B(0x79); I32(v); }

        public void ColMetadata(IList<Col> cols)
        {
            B(0x81); U16(cols.Count);
            // Every column goes out with user type 0 and flags 1 (nullable) in this stub, unlike
            // SQL Server, which reports each column's real nullability and flags.
            foreach (var c in cols) { I32(0); U16(1); TypeInfo(c); BVarChar(c.Name); }
        }

        public void Row(IList<Col> cols, object[] values)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        public void ReturnValue(int ordinal, Col c, object v)
        {
            B(0xAC); U16(ordinal); BVarChar(c.Name); B(1); I32(0); U16(1); TypeInfo(c); Value(c, v);
        }

        void TypeInfo(Col c)
        {
            switch (c.T.Kind)
            {
                case Kind.Int: B(0x26); B(4); break;
                case Kind.BigInt: B(0x26); B(8); break;
                case Kind.Bit: B(0x68); B(1); break;
                case Kind.DateTime: B(0x6F); B(8); break;
                // Precision is always sent as 38 with a 17-byte length, whereas SQL Server
                // describes the column's declared precision.
                case Kind.Decimal: B(0x6A); B(17); B(38); B(c.T.Scale); break;
                case Kind.Float: B(0x6D); B(8); break;
                case Kind.Binary: B(0xA5); U16(c.Plp ? 0xFFFF : 8000); break;
                // Every kind not listed above is described as nvarchar with one fixed collation,
                // while SQL Server describes the column's own type and collation.
                default: B(0xE7); U16(c.Plp ? 0xFFFF : 8000); Raw(collation); break;
            }
        }

        void Value(Col c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.T.Kind)
            {
                case Kind.Int: if (isNull) B(0); else { B(4); I32((int)v); } break;
                case Kind.BigInt: if (isNull) B(0); else { B(8); I64((long)v); } break;
                case Kind.Bit: if (isNull) B(0); else { B(1); B((bool)v ? 1 : 0); } break;
                case Kind.Float: if (isNull) B(0); else { B(8); I64(BitConverter.DoubleToInt64Bits((double)v)); } break;
                case Kind.DateTime:
                    if (isNull) B(0);
                    else { var d = new SqlDateTime((DateTime)v); B(8); I32(d.DayTicks); I32(d.TimeTicks); }
                    break;
                case Kind.Decimal:
                    if (isNull) B(0);
                    else
                    {
                        var d = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), 38, c.T.Scale);
                        B(17); B(d.IsPositive ? 1 : 0);
                        foreach (int x in d.Data) I32(x);
                    }
                    break;
                default:
                    byte[] data = isNull ? null : v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                    if (!c.Plp) { if (data == null) U16(0xFFFF); else { U16(data.Length); Raw(data); } }
                    else if (data == null) I64(-1);
                    else { I64(data.Length); if (data.Length > 0) { I32(data.Length); Raw(data); } I32(0); }
                    break;
            }
        }
    }
}

// Stand-in for SQL Server: the part of the TDS protocol (7.x) that Mono's System.Data.SqlClient speaks:
// prelogin without encryption, login7, SQL batch, RPC sp_executesql, transaction manager requests, attention.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public class SqlError : Exception
    {
        public int Number, Class, State;
        public SqlError(int number, int cls, string message, int state = 1) : base(message) { Number = number; Class = cls; State = state; }
    }

    public class TdsSession
    {
        const string ServerName = "SQLSTANDIN";
        // The licence server's registry database (Liabrary.StrongRegistry): its login is always refused.
        static readonly string[] RefusedDatabases = { "registry_db" };

        readonly TcpClient client;
        readonly NetworkStream stream;
        int packetSize = 4096;
        byte packetId;
        Engine engine;
        string loginDatabase = "master";

        public TdsSession(TcpClient client) { this.client = client; stream = client.GetStream(); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    byte[] msg = ReadMessage(out type, out status);
                    if (msg == null) break;
                    if (!Handle(type, status, msg)) break;
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine("session: " + ex); }
            finally
            {
                try { engine?.Dispose(); } catch { }
                try { client.Close(); } catch { }
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            type = 0; status = 0;
            while (true)
            {
                byte[] hdr = ReadExact(8);
                if (hdr == null) return null;
                type = hdr[0];
                status = ms.Length == 0 ? hdr[1] : (byte)(status | hdr[1]);
                int len = (hdr[2] << 8) | hdr[3];
                byte[] body = ReadExact(len - 8);
                if (body == null) return null;
                ms.Write(body, 0, body.Length);
                if ((hdr[1] & 1) != 0) break;
            }
            return ms.ToArray();
        }

        byte[] ReadExact(int n)
        {
            byte[] b = new byte[n];
            int off = 0;
            while (off < n)
            {
                int r = stream.Read(b, off, n - off);
                if (r <= 0) return null;
                off += r;
            }
            return b;
        }

        void Send(byte type, byte[] data)
        {
            int max = packetSize - 8, off = 0;
            do
            {
                int len = Math.Min(max, data.Length - off);
                bool last = off + len >= data.Length;
                byte[] pkt = new byte[len + 8];
                pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((len + 8) >> 8); pkt[3] = (byte)(len + 8);
                pkt[6] = ++packetId;
                Buffer.BlockCopy(data, off, pkt, 8, len);
                stream.Write(pkt, 0, pkt.Length);
                off += len;
            } while (off < data.Length);
        }

        bool Handle(byte type, byte status, byte[] msg)
        {
            if ((status & 0x18) != 0 && engine != null) engine.Reset(loginDatabase);
            switch (type)
            {
                case 0x12: SendPrelogin(); return true;
                case 0x10: return Login(msg);
                case 0x01: Batch(msg); return true;
                case 0x03: Rpc(msg); return true;
                case 0x0E: TransactionRequest(msg); return true;
                case 0x06:
                    {
                        var w = new TokenWriter();
                        w.Done(0xFD, 0x20, 0, 0);
                        Send(4, w.ToArray());
                        return true;
                    }
                default:
                    {
                        var w = new TokenWriter();
                        w.Error(new SqlError(0, 16, "The SQL Server stand-in does not handle TDS message type " + type + "."), ServerName);
                        w.Done(0xFD, 0x02, 0, 0);
                        Send(4, w.ToArray());
                        return true;
                    }
            }
        }

        void SendPrelogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var opts = new List<(byte, byte[])>
            {
                (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            int headerLen = opts.Count * 5 + 1, off = headerLen;
            var ms = new MemoryStream();
            foreach (var o in opts)
            {
                ms.WriteByte(o.Item1);
                ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte((byte)(o.Item2.Length >> 8)); ms.WriteByte((byte)o.Item2.Length);
                off += o.Item2.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var o in opts) ms.Write(o.Item2, 0, o.Item2.Length);
            Send(4, ms.ToArray());
        }

        static string LoginString(byte[] m, int pos)
        {
            int off = BitConverter.ToUInt16(m, pos), len = BitConverter.ToUInt16(m, pos + 2);
            if (len == 0 || off + len * 2 > m.Length) return "";
            return Encoding.Unicode.GetString(m, off, len * 2);
        }

        /// <summary>
        /// No password is read or checked: any user name is accepted for any existing database
        /// other than the refused ones. SQL Server authenticates the login before it sends
        /// LOGINACK.
        /// </summary>
        bool Login(byte[] m)
        {
            int requested = BitConverter.ToInt32(m, 8);
            string user = LoginString(m, 40);
            string database = LoginString(m, 68);
            if (database == "") database = "master";
            var w = new TokenWriter();
            foreach (string refused in RefusedDatabases)
            {
                if (string.Equals(database, refused, StringComparison.OrdinalIgnoreCase))
                {
                    w.Error(new SqlError(18456, 14, "Login failed for user '" + user + "'."), ServerName);
                    w.Done(0xFD, 0x02, 0, 0);
                    Send(4, w.ToArray());
                    return false;
                }
            }
            if (!Databases.Exists(database))
            {
                w.Error(new SqlError(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed."), ServerName);
                w.Error(new SqlError(18456, 14, "Login failed for user '" + user + "'."), ServerName);
                w.Done(0xFD, 0x02, 0, 0);
                Send(4, w.ToArray());
                return false;
            }
            loginDatabase = Databases.CanonicalName(database);
            engine = new Engine(loginDatabase);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            w.EnvChange(1, loginDatabase, "master");
            w.EnvChangeBytes(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
            w.Info(5701, 10, "Changed database context to '" + loginDatabase + "'.", ServerName);
            w.EnvChange(2, "us_english", "");
            w.Info(5703, 10, "Changed language setting to us_english.", ServerName);
            // LOGINACK
            var ack = new TokenWriter();
            ack.Byte(1);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarchar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            byte[] a = ack.ToArray();
            w.Byte(0xAD); w.UShort(a.Length); w.Bytes(a);
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(4, w.ToArray());
            return true;
        }

        static int SkipAllHeaders(byte[] m)
        {
            if (m.Length < 4) return 0;
            int total = BitConverter.ToInt32(m, 0);
            return total >= 4 && total <= m.Length ? total : 0;
        }

        void Batch(byte[] m)
        {
            int start = SkipAllHeaders(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            var w = new TokenWriter();
            Run(w, sql, null, false);
            Send(4, w.ToArray());
        }

        void Run(TokenWriter w, string sql, List<KeyValuePair<string, object>> pars, bool inProc)
        {
            byte doneTok = inProc ? (byte)0xFF : (byte)0xFD;
            string dbBefore = engine.CurrentDatabase;
            var results = new List<StatementResult>();
            SqlError error = null;
            try { engine.Execute(sql, pars, results); }
            catch (SqlError e) { error = e; }
            catch (Exception e) { error = new SqlError(50000, 16, e.Message); }
            if (!string.Equals(dbBefore, engine.CurrentDatabase, StringComparison.Ordinal))
            {
                w.EnvChange(1, engine.CurrentDatabase, dbBefore);
                w.Info(5701, 10, "Changed database context to '" + engine.CurrentDatabase + "'.", ServerName);
            }
            foreach (var r in results)
            {
                if (r.Columns != null) w.ResultSet(r);
                ushort st = 0x01;
                if (r.RowCount >= 0) st |= 0x10;
                w.Done(doneTok, st, r.CurCmd, r.RowCount < 0 ? 0 : r.RowCount);
            }
            if (error != null)
            {
                w.Error(error, ServerName);
                w.Done(doneTok, 0x03, 0, 0);
            }
            if (inProc)
            {
                w.Byte(0x79); w.Int(error == null ? 0 : -6);
                w.Done(0xFE, (ushort)(error == null ? 0 : 0x02), 0xE0, 0);
            }
            else w.Done(0xFD, (ushort)(error == null ? 0 : 0x02), 0, 0);
        }

        void Rpc(byte[] m)
        {
            var r = new TdsReader(m, SkipAllHeaders(m));
            var w = new TokenWriter();
            string procName;
            int nameLen = r.UShort();
            if (nameLen == 0xFFFF)
            {
                int id = r.UShort();
                procName = id == 10 ? "sp_executesql" : "proc#" + id;
            }
            else procName = r.Unicode(nameLen);
            r.UShort(); // option flags
            var pars = new List<KeyValuePair<string, object>>();
            try
            {
                while (!r.End)
                {
                    byte b = r.Peek();
                    if (b == 0x80 || b == 0xFF) break;
                    string name = r.Unicode(r.Byte());
                    r.Byte(); // status
                    object val = r.TypedValue();
                    pars.Add(new KeyValuePair<string, object>(name, val));
                }
            }
            catch (SqlError e)
            {
                w.Error(e, ServerName); w.Done(0xFE, 0x02, 0xE0, 0); Send(4, w.ToArray()); return;
            }
            // Only sp_executesql is carried out, whether it is sent by name or by ProcID 10. Any
            // other procedure, including the other special ProcIDs, gets error 2812, whereas SQL
            // Server runs any stored procedure that exists.
            if (!string.Equals(procName, "sp_executesql", StringComparison.OrdinalIgnoreCase) || pars.Count == 0)
            {
                w.Error(new SqlError(2812, 16, "Could not find stored procedure '" + procName + "'."), ServerName);
                w.Done(0xFE, 0x02, 0xE0, 0);
                Send(4, w.ToArray());
                return;
            }
            string sql = pars[0].Value as string ?? "";
            var args = new List<KeyValuePair<string, object>>();
            for (int i = 1; i < pars.Count; i++)
            {
                // The second parameter is the parameter-declaration string, and it is dropped
                // here. Arguments keep the types they arrived with on the wire, so they are never
                // converted to the declared types the way SQL Server's sp_executesql converts
                // them.
                if (i == 1 && (pars[i].Key == "" || pars[i].Key.Equals("@params", StringComparison.OrdinalIgnoreCase)) && pars[i].Value is string) continue;
                args.Add(pars[i]);
            }
            Run(w, sql, args, true);
            Send(4, w.ToArray());
        }

        void TransactionRequest(byte[] m)
        {
            var r = new TdsReader(m, SkipAllHeaders(m));
            int req = r.UShort();
            var w = new TokenWriter();
            try
            {
                switch (req)
                {
                    case 5:
                        {
                            long id = engine.BeginTransaction();
                            w.EnvChangeBytes(8, BitConverter.GetBytes(id), new byte[0]);
                            break;
                        }
                    case 7:
                        {
                            long id = engine.Commit();
                            w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(id));
                            break;
                        }
                    case 8:
                        {
                            long id = engine.Rollback();
                            w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(id));
                            break;
                        }
                    // Request 9 saves a transaction point. This stub answers it with a plain DONE
                    // and records nothing, so no savepoint exists to roll back to, unlike SQL
                    // Server. The isolation level and transaction name fields of begin requests
                    // are also never read.
                    case 9: break;
                    default: throw new SqlError(50000, 16, "Transaction request " + req + " is not supported by the SQL Server stand-in.");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e)
            {
                w.Error(e, ServerName); w.Done(0xFD, 0x02, 0, 0);
            }
            Send(4, w.ToArray());
        }
    }

    public class StatementResult
    {
        public List<ColumnInfo> Columns;
        public List<object[]> Rows;
        public long RowCount = -1;
        public ushort CurCmd;
    }

    public class ColumnInfo
    {
        public string Name;
        public string Kind; // int bigint float decimal nvarchar datetime bit varbinary
        public int Scale = 2, Precision = 38;
        public bool Max;
    }

    class TdsReader
    {
        readonly byte[] b; int p;
        public TdsReader(byte[] b, int p) { this.b = b; this.p = p; }
        public bool End => p >= b.Length;
        public byte Peek() => b[p];
        public byte Byte() => b[p++];
        public int UShort() { int v = BitConverter.ToUInt16(b, p); p += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(b, p); p += 4; return v; }
        public byte[] Take(int n) { byte[] r = new byte[n]; Buffer.BlockCopy(b, p, r, 0, n); p += n; return r; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(b, p, chars * 2); p += chars * 2; return s; }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(b, p); p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int len = Int();
                if (len == 0) break;
                ms.Write(b, p, len); p += len;
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Parameter values come out only as long, double, string, byte[] or DBNull. Decimal,
        /// numeric and money pass through double, so digits beyond double precision are lost. Date,
        /// time and GUID values become formatted strings. SQL Server keeps each parameter's
        /// declared type.
        /// </summary>
        public object TypedValue()
        {
            byte t = Byte();
            switch (t)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return (long)Byte();
                case 0x32: return Byte() != 0 ? 1L : 0L;
                case 0x34: { long v = BitConverter.ToInt16(b, p); p += 2; return v; }
                case 0x38: return (long)Int();
                case 0x7F: { long v = BitConverter.ToInt64(b, p); p += 8; return v; }
                case 0x3E: { double v = BitConverter.ToDouble(b, p); p += 8; return v; }
                case 0x3B: { double v = BitConverter.ToSingle(b, p); p += 4; return v; }
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x3C: return MoneyValue(8);
                case 0x7A: return MoneyValue(4);
                case 0x26: { Byte(); int len = Byte(); if (len == 0) return DBNull.Value; long v = len == 1 ? b[p] : len == 2 ? BitConverter.ToInt16(b, p) : len == 4 ? BitConverter.ToInt32(b, p) : BitConverter.ToInt64(b, p); p += len; return v; }
                case 0x68: { Byte(); int len = Byte(); if (len == 0) return DBNull.Value; long v = b[p] != 0 ? 1 : 0; p += len; return v; }
                case 0x6D: { Byte(); int len = Byte(); if (len == 0) return DBNull.Value; double v = len == 4 ? BitConverter.ToSingle(b, p) : BitConverter.ToDouble(b, p); p += len; return v; }
                case 0x6E: { Byte(); int len = Byte(); if (len == 0) return DBNull.Value; return MoneyValue(len); }
                case 0x6F: { Byte(); int len = Byte(); if (len == 0) return DBNull.Value; return DateTimeValue(len); }
                case 0x6A:
                case 0x6C:
                    {
                        Byte(); Byte(); int scale = Byte();
                        int len = Byte(); if (len == 0) return DBNull.Value;
                        int sign = Byte();
                        byte[] mag = Take(len - 1);
                        var bi = new BigInteger(mag, isUnsigned: true);
                        decimal d = (decimal)bi;
                        for (int i = 0; i < scale; i++) d /= 10m;
                        return (double)(sign == 0 ? -d : d);
                    }
                case 0x24: { Byte(); int len = Byte(); if (len == 0) return DBNull.Value; return new Guid(Take(len)).ToString().ToUpperInvariant(); }
                case 0x28: { int len = Byte(); if (len == 0) return DBNull.Value; int days = b[p] | (b[p + 1] << 8) | (b[p + 2] << 16); p += 3; return Values.FormatDate(new DateTime(1, 1, 1).AddDays(days)); }
                case 0x29: { int scale = Byte(); int len = Byte(); if (len == 0) return DBNull.Value; long ticks = ReadTime(len, scale); return new TimeSpan(ticks).ToString(); }
                case 0x2A:
                case 0x2B:
                    {
                        int scale = Byte(); int len = Byte(); if (len == 0) return DBNull.Value;
                        int tlen = len - 3 - (t == 0x2B ? 2 : 0);
                        long ticks = ReadTime(tlen, scale);
                        int days = b[p] | (b[p + 1] << 8) | (b[p + 2] << 16); p += 3;
                        if (t == 0x2B) p += 2;
                        return Values.FormatDate(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks));
                    }
                case 0xE7:
                case 0xEF:
                case 0xA7:
                case 0xAF:
                case 0xA5:
                case 0xAD:
                    {
                        int max = UShort();
                        bool text = t != 0xA5 && t != 0xAD;
                        if (text) Take(5);
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { int len = UShort(); data = len == 0xFFFF ? null : Take(len); }
                        if (data == null) return DBNull.Value;
                        if (!text) return data;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    }
                case 0x63:
                case 0x23:
                case 0x22:
                    {
                        Int(); if (t != 0x22) Take(5);
                        int len = Int();
                        if (len == -1) return DBNull.Value;
                        byte[] data = Take(len);
                        if (t == 0x22) return data;
                        return t == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    }
                default: throw new SqlError(50000, 16, "The SQL Server stand-in does not take parameters of TDS type 0x" + t.ToString("X2") + ".");
            }
        }

        long ReadTime(int len, int scale)
        {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long)b[p + i] << (8 * i);
            p += len;
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }

        object DateTimeValue(int len)
        {
            DateTime d;
            if (len == 4) { int days = BitConverter.ToUInt16(b, p); int mins = BitConverter.ToUInt16(b, p + 2); d = new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            else { int days = BitConverter.ToInt32(b, p); uint t300 = BitConverter.ToUInt32(b, p + 4); d = new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(t300 * 10 / 3.0)); }
            p += len;
            return Values.FormatDate(d);
        }

        object MoneyValue(int len)
        {
            long v;
            if (len == 4) v = BitConverter.ToInt32(b, p);
            else v = ((long)BitConverter.ToInt32(b, p) << 32) | BitConverter.ToUInt32(b, p + 4);
            p += len;
            return v / 10000.0;
        }
    }

    class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() => ms.ToArray();
        public void Byte(int v) => ms.WriteByte((byte)v);
        public void Bytes(byte[] v) => ms.Write(v, 0, v.Length);
        public void UShort(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void Long(long v) => Bytes(BitConverter.GetBytes(v));
        public void BVarchar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string nv, string ov)
        {
            var t = new TokenWriter();
            t.Byte(type); t.BVarchar(nv); t.BVarchar(ov);
            byte[] a = t.ToArray();
            Byte(0xE3); UShort(a.Length); Bytes(a);
        }

        public void EnvChangeBytes(int type, byte[] nv, byte[] ov)
        {
            Byte(0xE3); UShort(3 + nv.Length + ov.Length);
            Byte(type); Byte(nv.Length); Bytes(nv); Byte(ov.Length); Bytes(ov);
        }

        void Message(int token, int number, int state, int cls, string text, string server)
        {
            var t = new TokenWriter();
            t.Int(number); t.Byte(state); t.Byte(cls); t.UsVarchar(text); t.BVarchar(server); t.BVarchar(""); t.Int(1);
            byte[] a = t.ToArray();
            Byte(token); UShort(a.Length); Bytes(a);
        }

        public void Info(int number, int cls, string text, string server) => Message(0xAB, number, 1, cls, text, server);
        public void Error(SqlError e, string server) => Message(0xAA, e.Number, e.State, e.Class, e.Message, server);

        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(count);
        }

        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void ResultSet(StatementResult r)
        {
            Byte(0x81); UShort(r.Columns.Count);
            foreach (var c in r.Columns)
            {
                // Every column is reported as nullable with unknown updateability, whatever the
                // data holds. SQL Server reports each column's real nullability.
                Int(0); UShort(0x0009); // nullable, updateable unknown
                switch (c.Kind)
                {
                    case "int": Byte(0x26); Byte(4); break;
                    case "bigint": Byte(0x26); Byte(8); break;
                    case "float": Byte(0x6D); Byte(8); break;
                    case "bit": Byte(0x68); Byte(1); break;
                    case "decimal": Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                    case "datetime": Byte(0x6F); Byte(8); break;
                    case "varbinary": Byte(0xA5); UShort(c.Max ? 0xFFFF : 8000); break;
                    default: Byte(0xE7); UShort(c.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                }
                BVarchar(c.Name);
            }
            foreach (var row in r.Rows)
            {
                Byte(0xD1);
                for (int i = 0; i < r.Columns.Count; i++) Value(r.Columns[i], row[i]);
            }
        }

        void Value(ColumnInfo c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Kind)
            {
                case "int": if (isNull) Byte(0); else { Byte(4); Int((int)Convert.ToInt64(v)); } break;
                case "bigint": if (isNull) Byte(0); else { Byte(8); Long(Convert.ToInt64(v)); } break;
                case "float": if (isNull) Byte(0); else { Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v, System.Globalization.CultureInfo.InvariantCulture))); } break;
                case "bit": if (isNull) Byte(0); else { Byte(1); Byte(Values.ToBool(v) ? 1 : 0); } break;
                case "decimal":
                    if (isNull) { Byte(0); break; }
                    {
                        decimal d = Values.ToDecimal(v);
                        decimal scaled = Math.Round(d * Pow10(c.Scale), 0, MidpointRounding.AwayFromZero);
                        var bi = new BigInteger(Math.Abs(scaled));
                        byte[] mag = new byte[16];
                        byte[] raw = bi.ToByteArray(isUnsigned: true);
                        Buffer.BlockCopy(raw, 0, mag, 0, Math.Min(16, raw.Length));
                        Byte(17); Byte(scaled < 0 ? 0 : 1); Bytes(mag);
                    }
                    break;
                case "datetime":
                    if (isNull) { Byte(0); break; }
                    {
                        DateTime d = Values.ToDateTime(v);
                        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        uint t300 = (uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        Byte(8); Int(days); Bytes(BitConverter.GetBytes(t300));
                    }
                    break;
                case "varbinary":
                    {
                        byte[] data = isNull ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        WriteVar(c.Max, data);
                    }
                    break;
                default:
                    WriteVar(c.Max, isNull ? null : Encoding.Unicode.GetBytes(Values.ToText(v)));
                    break;
            }
        }

        void WriteVar(bool max, byte[] data)
        {
            if (!max)
            {
                if (data == null) UShort(0xFFFF); else { UShort(data.Length); Bytes(data); }
                return;
            }
            if (data == null) { Long(-1); return; }
            Long(data.Length);
            if (data.Length > 0) { Int(data.Length); Bytes(data); }
            Int(0);
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    }
}

// Stands in for Microsoft SQL Server for the program's tests and runs: the TDS side of one client
// connection (PRELOGIN without encryption, LOGIN7, SQL batches, RPC sp_executesql, attention).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A value the client sent for an sp_executesql parameter.</summary>
    class Param
    {
        public string Name;
        public object Value;     // null for NULL; long, bool, double, decimal, DateTime, string or byte[]
        public bool IsString;
        public bool Missing;     // sent as "default": the client had no value for it
    }

    class Session
    {
        const string Db = "Nemesis_system";
        // Greek_CI_AS: LCID 0x0408, ignore case/kana/width, so varchar travels in code page 1253.
        public static readonly byte[] Collation = { 0x08, 0x04, 0xD0, 0x00, 0x00 };

        readonly TcpClient client;
        readonly Stream net;
        readonly Database db;
        int packetSize = 4096;

        public Session(TcpClient client, Database db)
        {
            this.client = client;
            this.db = db;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                using (client)
                {
                    byte[] msg;
                    int type;
                    while ((type = Read(out msg)) >= 0)
                    {
                        switch (type)
                        {
                            case 0x12: Send(PreLogin()); break;
                            case 0x10: if (!Login(msg)) return; break;
                            case 0x01: Batch(msg); break;
                            case 0x03: Rpc(msg); break;
                            case 0x06: var w = new Tokens(); w.Done(0xFD, 0x20, 0, 0); Send(w); break;
                            default:
                                var e = new Tokens();
                                e.Error(new SqlError(50000, "The SQL Server stand-in does not serve TDS requests of type " + type + "."));
                                e.Done(0xFD, 0x02, 0, 0);
                                Send(e);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection dropped: " + ex.Message);
            }
        }

        int Read(out byte[] msg)
        {
            var body = new MemoryStream();
            msg = null;
            while (true)
            {
                byte[] head = ReadExact(8);
                if (head == null) return -1;
                byte[] part = ReadExact((head[2] << 8 | head[3]) - 8);
                if (part == null) return -1;
                body.Write(part, 0, part.Length);
                if ((head[1] & 1) != 0)
                {
                    msg = body.ToArray();
                    return head[0];
                }
            }
        }

        byte[] ReadExact(int n)
        {
            var buf = new byte[n];
            for (int got = 0; got < n; )
            {
                int r = net.Read(buf, got, n - got);
                if (r <= 0) return null;
                got += r;
            }
            return buf;
        }

        void Send(Tokens tokens, byte type = 4)
        {
            byte[] data = tokens.ToArray();
            int chunk = packetSize - 8, id = 1;
            for (int off = 0; off == 0 || off < data.Length; off += chunk, id++)
            {
                int n = Math.Min(chunk, data.Length - off);
                bool last = off + n >= data.Length;
                var head = new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, (byte)id, 0 };
                net.Write(head, 0, 8);
                net.Write(data, off, n);
            }
            net.Flush();
        }

        static Tokens PreLogin()
        {
            // VERSION 15.0.2000, ENCRYPTION = not supported, INSTOPT, MARS off.
            var w = new Tokens();
            byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0, 1, 2, 4 };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.B.Write(ids[i]);
                w.B.Write((byte)(off >> 8)); w.B.Write((byte)off);
                w.B.Write((byte)0); w.B.Write((byte)opts[i].Length);
                off += opts[i].Length;
            }
            w.B.Write((byte)0xFF);
            foreach (var o in opts) w.B.Write(o);
            return w;
        }

        bool Login(byte[] m)
        {
            Func<int, string> str = pos => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, pos), BitConverter.ToUInt16(m, pos + 2) * 2);
            int size = BitConverter.ToInt32(m, 8);
            // Only the database name is checked; the user name and password are never verified.
            // Any login that names Nemesis_system or no database succeeds, while SQL Server fails
            // a login with a wrong password with error 18456.
            string user = str(40), database = str(68);
            var w = new Tokens();
            if (database != "" && !string.Equals(database, Db, StringComparison.OrdinalIgnoreCase))
            {
                w.Error(new SqlError(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11));
                w.Error(new SqlError(18456, "Login failed for user '" + user + "'.", 14));
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            w.EnvChange(1, Db, "master");
            w.B.Write((byte)0xE3); w.B.Write((ushort)8); w.B.Write((byte)7); w.B.Write((byte)5); w.B.Write(Collation); w.B.Write((byte)0);
            var ack = new Tokens();
            ack.B.Write((byte)1);
            ack.B.Write(new byte[] { 0x74, 0, 0, 4 });
            ack.BVarChar("Microsoft SQL Server");
            ack.B.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            byte[] a = ack.ToArray();
            w.B.Write((byte)0xAD); w.B.Write((ushort)a.Length); w.B.Write(a);
            int old = packetSize;
            packetSize = size >= 512 && size <= 32767 ? size : 4096;
            w.EnvChange(4, packetSize.ToString(), old.ToString());
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            return true;
        }

        static int SkipHeaders(byte[] m)
        {
            int total = m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
            return total >= 4 && total <= m.Length ? total : 0;
        }

        void Batch(byte[] m)
        {
            int p = SkipHeaders(m);
            Respond(Encoding.Unicode.GetString(m, p, m.Length - p), new Dictionary<string, Param>(), false);
        }

        void Rpc(byte[] m)
        {
            var pars = new List<Param>();
            string proc;
            try
            {
                int p = SkipHeaders(m);
                int nameLen = BitConverter.ToUInt16(m, p); p += 2;
                if (nameLen == 0xFFFF)
                {
                    int id = BitConverter.ToUInt16(m, p); p += 2;
                    proc = id == 10 ? "sp_executesql" : "procedure #" + id;
                }
                else
                {
                    proc = Encoding.Unicode.GetString(m, p, nameLen * 2); p += nameLen * 2;
                }
                p += 2;
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
                {
                    var par = new Param();
                    int n = m[p++];
                    par.Name = Encoding.Unicode.GetString(m, p, n * 2); p += n * 2;
                    par.Missing = (m[p++] & 0x02) != 0;
                    par.Value = ReadValue(m, ref p, out par.IsString);
                    pars.Add(par);
                }
            }
            catch (SqlError e)
            {
                var w = new Tokens(); w.Error(e); w.Done(0xFE, 0x02, 0, 0); Send(w);
                return;
            }
            string name = proc.Substring(proc.LastIndexOf('.') + 1).Trim('[', ']');
            // Only sp_executesql is served here. Any other procedure, including system procedures
            // that SQL Server has, gets error 2812.
            if (!string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase) || pars.Count == 0 || !(pars[0].Value is string))
            {
                var w = new Tokens();
                w.Error(new SqlError(2812, "Could not find stored procedure '" + proc + "'."));
                w.Done(0xFE, 0x02, 0, 0);
                Send(w);
                return;
            }
            var vars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < pars.Count; i++) vars[pars[i].Name] = pars[i];
            if (pars.Count > 1) vars[""] = pars[1];   // the declarations, for error 8178
            Respond((string)pars[0].Value, vars, true);
        }

        void Respond(string sql, Dictionary<string, Param> vars, bool rpc)
        {
            var w = new Tokens();
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            SqlError error = null;
            var results = new List<Result>();
            try
            {
                db.Run(sql, vars, results);
            }
            catch (SqlError e)
            {
                error = e;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                error = new SqlError(50000, "The SQL Server stand-in failed: " + e.Message);
            }
            int lastDone = -1;
            foreach (var r in results)
            {
                if (r.Columns != null) w.Rows(r);
                lastDone = (int)w.S.Position;
                w.Done(done, 0x11, r.Command, r.Count);
            }
            if (error != null)
            {
                w.Error(error);
                w.Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
            }
            else if (rpc)
            {
                w.B.Write((byte)0x79); w.B.Write(0);
                w.Done(0xFE, 0, 0, 0);
            }
            else if (lastDone >= 0)
            {
                w.S.Position = lastDone + 1;
                w.B.Write((ushort)0x10);
                w.S.Position = w.S.Length;
            }
            else
            {
                w.Done(0xFD, 0, 0, 0);
            }
            Send(w);
        }

        static object ReadValue(byte[] m, ref int p, out bool isString)
        {
            byte type = m[p++];
            isString = false;
            int len;
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:   // INTN BITN FLTN MONEYN DATETIMN GUID
                {
                    p++;
                    len = m[p++];
                    p += len;
                    if (len == 0) return null;
                    int at = p - len;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? m[at] : len == 2 ? BitConverter.ToInt16(m, at) : len == 4 ? BitConverter.ToInt32(m, at) : BitConverter.ToInt64(m, at);
                        case 0x68: return m[at] != 0;
                        case 0x6D: return len == 4 ? BitConverter.ToSingle(m, at) : BitConverter.ToDouble(m, at);
                        case 0x6E: return len == 4 ? BitConverter.ToInt32(m, at) / 10000m
                                : ((long)BitConverter.ToInt32(m, at) << 32 | BitConverter.ToUInt32(m, at + 4)) / 10000m;
                        case 0x6F: return len == 4
                                ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(m, at)).AddMinutes(BitConverter.ToUInt16(m, at + 2))
                                : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(m, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, at + 4) / 0.3));
                        // A uniqueidentifier parameter becomes lowercase text here, while SQL
                        // Server converts a uniqueidentifier to text in uppercase.
                        default: var g = new byte[16]; Array.Copy(m, at, g, 0, 16); isString = true; return new Guid(g).ToString();
                    }
                }
                case 0x6A: case 0x6C:   // DECIMALN NUMERICN
                {
                    p += 2;
                    int scale = m[p++];
                    len = m[p++];
                    p += len;
                    if (len == 0) return null;
                    int at = p - len;
                    var bits = new int[3];
                    for (int i = 0; i < 3 && 4 * i + 4 < len; i++) bits[i] = BitConverter.ToInt32(m, at + 1 + 4 * i);
                    return new decimal(bits[0], bits[1], bits[2], m[at] == 0, (byte)scale);
                }
                case 0x28: case 0x2A:   // DATEN DATETIME2N
                {
                    int scale = type == 0x2A ? m[p++] : 0;
                    len = m[p++];
                    p += len;
                    if (len == 0) return null;
                    int at = p - len;
                    long units = 0;
                    for (int i = len - 4; i >= 0 && type == 0x2A; i--) units = units << 8 | m[at + i];
                    int days = m[p - 3] | m[p - 2] << 8 | m[p - 1] << 16;
                    return new DateTime(1, 1, 1).AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - scale));
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // (N)VARCHAR (N)CHAR VARBINARY BINARY
                {
                    int max = BitConverter.ToUInt16(m, p); p += 2;
                    Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : null;
                    if (type != 0xA5 && type != 0xAD)
                    {
                        if (enc == null) enc = Encoding.GetEncoding(new System.Globalization.CultureInfo(BitConverter.ToInt32(m, p) & 0xFFFFF).TextInfo.ANSICodePage);
                        p += 5;
                    }
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(m, p); p += 8;
                        if (total == ulong.MaxValue) data = null;
                        else
                        {
                            var buf = new MemoryStream();
                            for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += 4 + n) buf.Write(m, p + 4, n);
                            p += 4;
                            data = buf.ToArray();
                        }
                    }
                    else
                    {
                        len = BitConverter.ToUInt16(m, p); p += 2;
                        data = null;
                        if (len != 0xFFFF) { data = new byte[len]; Array.Copy(m, p, data, 0, len); p += len; }
                    }
                    isString = enc != null;
                    if (data == null) return null;
                    return enc == null ? (object)data : enc.GetString(data);
                }
                default:
                    throw new SqlError(8016, "The SQL Server stand-in cannot read parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }
    }

    /// <summary>Builds the tokens of one reply.</summary>
    class Tokens
    {
        public readonly MemoryStream S = new MemoryStream();
        public readonly BinaryWriter B;

        public Tokens() { B = new BinaryWriter(S, Encoding.Unicode); }

        public byte[] ToArray() { B.Flush(); return S.ToArray(); }

        public void BVarChar(string s) { B.Write((byte)s.Length); B.Write(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string now, string old)
        {
            B.Write((byte)0xE3);
            B.Write((ushort)(3 + 2 * (now.Length + old.Length)));
            B.Write(type); BVarChar(now); BVarChar(old);
        }

        public void Done(byte token, ushort status, ushort command, long count)
        {
            B.Write(token); B.Write(status); B.Write(command); B.Write(count);
        }

        public void Error(SqlError e)
        {
            string msg = e.Message.Length > 2000 ? e.Message.Substring(0, 2000) : e.Message;
            var t = new Tokens();
            t.B.Write(e.Number); t.B.Write((byte)1); t.B.Write(e.Class);
            t.B.Write((ushort)msg.Length); t.B.Write(Encoding.Unicode.GetBytes(msg));
            t.BVarChar("127.0.0.1"); t.BVarChar(""); t.B.Write(1);
            byte[] a = t.ToArray();
            B.Write((byte)0xAA); B.Write((ushort)a.Length); B.Write(a);
        }

        public void Rows(Result r)
        {
            B.Write((byte)0x81);
            B.Write((ushort)r.Columns.Count);
            foreach (var c in r.Columns)
            {
                // Every result column is flagged nullable, even a NOT NULL or identity column,
                // while SQL Server's column metadata carries each column's own nullability and
                // identity flags.
                B.Write(0); B.Write((ushort)1);   // user type, flags: nullable
                ColType t = c.Type;
                switch (t.Name)
                {
                    case "BIT": B.Write((byte)0x68); B.Write((byte)1); break;
                    case "FLOAT": B.Write((byte)0x6D); B.Write((byte)8); break;
                    case "REAL": B.Write((byte)0x6D); B.Write((byte)4); break;
                    case "DATETIME": B.Write((byte)0x6F); B.Write((byte)8); break;
                    case "DECIMAL": B.Write((byte)0x6A); B.Write(DecimalSize(t.P)); B.Write((byte)t.P); B.Write((byte)t.S); break;
                    case "NVARCHAR":
                        B.Write((byte)0xE7);
                        B.Write((ushort)(t.Len < 0 || t.Len > 4000 ? 0xFFFF : 2 * t.Len));
                        B.Write(Session.Collation);
                        break;
                    default: B.Write((byte)0x26); B.Write((byte)IntSize(t.Name)); break;
                }
                BVarChar(c.Name);
            }
            foreach (object[] row in r.Rows)
            {
                B.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) Value(r.Columns[i].Type, row[i]);
            }
        }

        static byte DecimalSize(int p) { return (byte)(p < 10 ? 5 : p < 20 ? 9 : p < 29 ? 13 : 17); }

        static int IntSize(string name) { return name == "BIGINT" ? 8 : name == "SMALLINT" ? 2 : name == "TINYINT" ? 1 : 4; }

        void Value(ColType t, object v)
        {
            bool max = t.Name == "NVARCHAR" && (t.Len < 0 || t.Len > 4000);
            if (v == null)
            {
                if (max) B.Write(ulong.MaxValue);
                else if (t.Name == "NVARCHAR") B.Write((ushort)0xFFFF);
                else B.Write((byte)0);
                return;
            }
            switch (t.Name)
            {
                case "BIT": B.Write((byte)1); B.Write((byte)((bool)v ? 1 : 0)); break;
                case "FLOAT": B.Write((byte)8); B.Write((double)v); break;
                case "REAL": B.Write((byte)4); B.Write((float)(double)v); break;
                case "DATETIME":
                    var d = (DateTime)v;
                    B.Write((byte)8);
                    B.Write((d.Date - new DateTime(1900, 1, 1)).Days);
                    B.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    break;
                case "DECIMAL":
                    decimal unscaled = decimal.Truncate(Math.Abs((decimal)v) * (decimal)Math.Pow(10, t.S));
                    int[] bits = decimal.GetBits(unscaled);
                    byte size = DecimalSize(t.P);
                    B.Write(size);
                    B.Write((byte)((decimal)v < 0 ? 0 : 1));
                    for (int i = 0; i < (size - 1) / 4; i++) B.Write(i < 3 ? bits[i] : 0);
                    break;
                case "NVARCHAR":
                    byte[] s = Encoding.Unicode.GetBytes((string)v);
                    if (max)
                    {
                        B.Write((ulong)s.Length);
                        if (s.Length > 0) { B.Write(s.Length); B.Write(s); }
                        B.Write(0);
                    }
                    else
                    {
                        B.Write((ushort)s.Length); B.Write(s);
                    }
                    break;
                default:
                    long l = (long)v;
                    int n = IntSize(t.Name);
                    B.Write((byte)n);
                    if (n == 8) B.Write(l); else if (n == 4) B.Write((int)l); else if (n == 2) B.Write((short)l); else B.Write((byte)l);
                    break;
            }
        }
    }
}

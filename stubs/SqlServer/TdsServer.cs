// Stands in for SQL Server: a TDS 7.x listener on 127.0.0.1 (one thread per client; all clients share one SQLite
// connection, see Engine.cs for the transaction model).
// Carries PRELOGIN (encryption NOT_SUP), LOGIN7 (any login accepted), SQL batches, RPC sp_executesql (typed
// parameters) and sp_reset_connection, transaction manager requests (begin/commit/rollback) and ATTENTION.
// Every result column is sent as a nullable type: INTN, BITN, DECIMALN, FLTN, DATETIMN, GUIDN, nvarchar(max) and
// varbinary(max) (PLP).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    public sealed class TdsServer
    {
        readonly string dataFile;
        SharedDatabase db;
        TcpListener listener;

        public int Port { get; private set; }

        public TdsServer(string dataFile, int port)
        {
            this.dataFile = Path.GetFullPath(dataFile);
            if (port == 0)
            {
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
            }
            Port = port;
        }

        public void Start()
        {
            db = Engine.Init(dataFile);
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            var t = new Thread(Accept) { IsBackground = true, Name = "tds-accept" };
            t.Start();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient c;
                try
                {
                    c = listener.AcceptTcpClient();
                }
                catch
                {
                    break;
                }
                c.NoDelay = true;
                var t = new Thread(() =>
                {
                    try
                    {
                        using (var s = new TdsSession(c.GetStream(), db))
                            s.Run();
                    }
                    catch { }
                    finally
                    {
                        try
                        {
                            c.Close();
                        }
                        catch { }
                    }
                }) { IsBackground = true, Name = "tds-session" };
                t.Start();
            }
        }
    }

    sealed class TdsSession : IDisposable
    {
        readonly Stream s;
        readonly SharedDatabase db;
        Engine eng;
        int packetSize = 4096;
        byte packetId;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public TdsSession(Stream s, SharedDatabase db)
        {
            this.s = s;
            this.db = db;
        }

        public void Dispose()
        {
            if (eng != null) eng.Dispose();
        }

        public void Run()
        {
            while (true)
            {
                byte type;
                var msg = ReadMessage(out type);
                if (msg == null) return;
                switch (type)
                {
                    case 0x12: Prelogin(); break;
                    case 0x10: Login(msg); break;
                    case 0x01: Batch(msg); break;
                    case 0x03: Rpc(msg); break;
                    case 0x0E: Tm(msg); break;
                    // Messages are handled one after another, so an attention is read only once
                    // the previous request has been answered. It gets an acknowledging DONE and
                    // cancels nothing, whereas SQL Server stops the running request.
                    case 0x06:
                        {
                            var w = new PacketWriter();
                            Done(w, 0xFD, 0x20, 0, 0);
                            Send(w);
                            break;
                        }
                }
            }
        }

        // ---------------------------------------------------------------- packets
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var ms = new MemoryStream();
            var h = new byte[8];
            while (true)
            {
                if (!ReadFull(h, 8)) return null;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var b = new byte[len - 8];
                if (!ReadFull(b, b.Length)) return null;
                ms.Write(b, 0, b.Length);
                // Only the end-of-message status bit is read. Any reset-connection bits a client
                // sets are ignored, so unlike SQL Server no session state is reset on them.
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        bool ReadFull(byte[] b, int n)
        {
            int o = 0;
            while (o < n)
            {
                int r;
                try
                {
                    r = s.Read(b, o, n - o);
                }
                catch
                {
                    return false;
                }
                if (r <= 0) return false;
                o += r;
            }
            return true;
        }

        void Send(PacketWriter w)
        {
            var data = w.ToArray();
            int max = packetSize - 8, o = 0;
            do
            {
                int n = Math.Min(max, data.Length - o);
                bool last = o + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8);
                p[3] = (byte)(n + 8);
                p[6] = ++packetId;
                Buffer.BlockCopy(data, o, p, 8, n);
                s.Write(p, 0, p.Length);
                o += n;
            } while (o < data.Length);
            s.Flush();
        }

        // ---------------------------------------------------------------- login
        void Prelogin()
        {
            var w = new PacketWriter();
            byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++)
            {
                w.B((byte)i);
                w.B((byte)(off >> 8));
                w.B((byte)off);
                w.B(0);
                w.B((byte)opts[i].Length);
                off += opts[i].Length;
            }
            w.B(0xFF);
            foreach (var o in opts) w.Bytes(o);
            Send(w);
        }

        /// <summary>
        /// No credentials are checked, and the requested database is only echoed back in the
        /// ENVCHANGE; every session works on the same shared SQLite data. SQL Server authenticates
        /// the login and opens the named database.
        /// </summary>
        void Login(byte[] m)
        {
            uint tdsVersion = BitConverter.ToUInt32(m, 4);
            int reqSize = BitConverter.ToInt32(m, 8);
            int dbOff = BitConverter.ToUInt16(m, 68), dbLen = BitConverter.ToUInt16(m, 70);
            string dbName = dbLen > 0 ? Encoding.Unicode.GetString(m, dbOff, dbLen * 2) : "master";
            if (tdsVersion > 0x74000004) tdsVersion = 0x74000004;
            eng = new Engine(db);
            var w = new PacketWriter();
            Env(w, 1, Bv(dbName), Bv("master"));
            Env(w, 7, Bb(Collation), Bb(new byte[0]));
            // LOGINACK
            var la = new PacketWriter();
            la.B(1);
            la.B((byte)(tdsVersion >> 24));
            la.B((byte)(tdsVersion >> 16));
            la.B((byte)(tdsVersion >> 8));
            la.B((byte)tdsVersion);
            la.Bytes(Bv("Microsoft SQL Server"));
            la.B(15);
            la.B(0);
            la.B(0x07);
            la.B(0xD0);
            w.B(0xAD);
            w.U16(la.Length);
            w.Bytes(la.ToArray());
            int size = reqSize >= 512 && reqSize <= 32767 ? reqSize : 4096;
            Env(w, 4, Bv(size.ToString()), Bv("4096"));
            Done(w, 0xFD, 0, 0, 0);
            Send(w);
            packetSize = size;
        }

        static byte[] Bv(string v)
        {
            var b = Encoding.Unicode.GetBytes(v);
            var r = new byte[b.Length + 1];
            r[0] = (byte)v.Length;
            Buffer.BlockCopy(b, 0, r, 1, b.Length);
            return r;
        }

        static byte[] Bb(byte[] v)
        {
            var r = new byte[v.Length + 1];
            r[0] = (byte)v.Length;
            Buffer.BlockCopy(v, 0, r, 1, v.Length);
            return r;
        }

        static void Env(PacketWriter w, byte type, byte[] nv, byte[] ov)
        {
            w.B(0xE3);
            w.U16(1 + nv.Length + ov.Length);
            w.B(type);
            w.Bytes(nv);
            w.Bytes(ov);
        }

        static void Done(PacketWriter w, byte tok, ushort status, ushort cmd, long count)
        {
            w.B(tok);
            w.U16(status);
            w.U16(cmd);
            w.I64(count);
        }

        static int SkipHeaders(byte[] m) { return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0; }

        // ---------------------------------------------------------------- requests
        void Batch(byte[] m)
        {
            int o = SkipHeaders(m);
            Execute(Encoding.Unicode.GetString(m, o, m.Length - o), null, null, false);
        }

        void Rpc(byte[] m)
        {
            var r = new ParameterReader(m, SkipHeaders(m));
            string proc;
            int nameLen = r.U16();
            if (nameLen == 0xFFFF)
            {
                int id = r.U16();
                proc = id == 10 ? "sp_executesql" : "proc#" + id;
            }
            else proc = r.Str(nameLen);
            r.U16(); // option flags
            var ps = new List<KeyValuePair<string, object>>();
            var types = new Dictionary<string, ColumnType>();
            while (r.More && r.Peek != 0x80 && r.Peek != 0xFF)
            {
                var name = r.Str(r.B());
                // The parameter status flags are discarded, so output parameters are never sent
                // back, unlike SQL Server, which returns their values after the call.
                r.B();
                ColumnType ct;
                var v = r.Value(out ct);
                ps.Add(new KeyValuePair<string, object>(name, v));
                if (name.Length > 1) types[name.TrimStart('@')] = ct;
            }
            // sp_reset_connection is only acknowledged. The session's Engine keeps its state,
            // including any transaction it has open, whereas SQL Server resets the session's
            // state.
            if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
            {
                var w0 = new PacketWriter();
                Done(w0, 0xFE, 0, 0, 0);
                Send(w0);
                return;
            }
            // Any procedure other than sp_executesql gets a not-found error here, including the
            // other procedures SQL Server accepts by special ID.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
            {
                var we = new PacketWriter();
                Error(we, "Could not find stored procedure '" + proc + "'.");
                Done(we, 0xFE, 2, 0, 0);
                Send(we);
                return;
            }
            var args = new Dictionary<string, object>();
            // The second sp_executesql parameter, the declaration list, is never read. Types come
            // from each value's TYPE_INFO instead, while SQL Server takes parameter types from
            // that list.
            for (int i = 2; i < ps.Count; i++) args[ps[i].Key.TrimStart('@')] = ps[i].Value;
            Execute(Convert.ToString(ps[0].Value), args, types, true);
        }

        void Execute(string sql, Dictionary<string, object> args, Dictionary<string, ColumnType> types, bool rpc)
        {
            eng.Out.Clear();
            string err = null;
            try
            {
                eng.Run(sql, args, types);
            }
            catch (Exception e)
            {
                err = e is TsqlError ? e.Message : Engine.Message(e);
            }
            var w = new PacketWriter();
            byte doneTok = rpc ? (byte)0xFF : (byte)0xFD;
            foreach (var o in eng.Out) Write(w, o, doneTok);
            eng.Out.Clear();
            if (err != null)
            {
                Error(w, err);
                Done(w, rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
            }
            else if (rpc)
            {
                w.B(0x79);
                w.I32(0);
                Done(w, 0xFE, 0, 0, 0);
            }
            else Done(w, 0xFD, 0, 0, 0);
            Send(w);
        }

        void Tm(byte[] m)
        {
            var r = new ParameterReader(m, SkipHeaders(m));
            int type = r.U16();
            eng.Out.Clear();
            string err = null;
            try
            {
                // Only begin, commit and rollback are carried out. Other request types, such as
                // save transaction, fall to the default and get a plain DONE, where SQL Server
                // acts on them.
                switch (type)
                {
                    case 5: eng.Begin(); break;
                    case 7:
                        {
                            // The transaction name is read and dropped, so a commit or rollback
                            // never targets a named transaction or savepoint as it can in SQL
                            // Server.
                            r.Str(r.B());
                            bool again = r.More && (r.B() & 1) != 0;
                            eng.Commit();
                            if (again) eng.Begin();
                            break;
                        }
                    case 8:
                        {
                            r.Str(r.B());
                            bool again = r.More && (r.B() & 1) != 0;
                            eng.Rollback();
                            if (again) eng.Begin();
                            break;
                        }
                    default: break;
                }
            }
            catch (Exception e)
            {
                err = e is TsqlError ? e.Message : Engine.Message(e);
            }
            var w = new PacketWriter();
            foreach (var o in eng.Out) Write(w, o, 0xFD);
            eng.Out.Clear();
            if (err != null)
            {
                Error(w, err);
                Done(w, 0xFD, 2, 0, 0);
            }
            else Done(w, 0xFD, 0, 0, 0);
            Send(w);
        }

        static void Error(PacketWriter w, string msg)
        {
            var b = new PacketWriter();
            b.I32(50000);
            b.B(1);
            b.B(16);
            b.U16(msg.Length);
            b.Bytes(Encoding.Unicode.GetBytes(msg));
            b.Bytes(Bv("LEASING"));
            b.B(0);
            b.I32(1);
            w.B(0xAA);
            w.U16(b.Length);
            w.Bytes(b.ToArray());
        }

        // ---------------------------------------------------------------- results
        void Write(PacketWriter w, object o, byte doneTok)
        {
            var d = o as DoneOut;
            if (d != null)
            {
                Done(w, doneTok, (ushort)(0x01 | (d.Count >= 0 ? 0x10 : 0)), d.CurCmd, Math.Max(0, d.Count));
                return;
            }
            var t = o as TranOut;
            if (t != null)
            {
                var id = BitConverter.GetBytes(t.Id);
                if (t.Type == 8) Env(w, 8, Bb(id), Bb(new byte[0]));
                else Env(w, t.Type, Bb(new byte[0]), Bb(id));
                return;
            }
            var rs = (ResultSet)o;
            w.B(0x81);
            w.U16(rs.Names.Count);
            for (int i = 0; i < rs.Names.Count; i++)
            {
                w.I32(0);
                w.U16(0x0009); // nullable, updateable unknown
                var ct = rs.Types[i];
                switch (ct.Type)
                {
                    case SqlType.Int:
                        w.B(0x26);
                        w.B(4);
                        break;
                    case SqlType.BigInt:
                        w.B(0x26);
                        w.B(8);
                        break;
                    case SqlType.Bit:
                        w.B(0x68);
                        w.B(1);
                        break;
                    case SqlType.Decimal:
                        w.B(0x6A);
                        w.B(17);
                        w.B(ct.Prec < 1 ? (byte)38 : ct.Prec);
                        w.B(ct.Scale);
                        break;
                    case SqlType.Float:
                        w.B(0x6D);
                        w.B(8);
                        break;
                    case SqlType.DateTime:
                        w.B(0x6F);
                        w.B(8);
                        break;
                    case SqlType.Guid:
                        w.B(0x24);
                        w.B(16);
                        break;
                    case SqlType.VarBinary:
                        w.B(0xA5);
                        w.U16(0xFFFF);
                        break;
                    default:
                        w.B(0xE7);
                        w.U16(0xFFFF);
                        w.Bytes(Collation);
                        break;
                }
                w.Bytes(Bv(rs.Names[i]));
            }
            foreach (var row in rs.Rows)
            {
                w.B(0xD1);
                for (int i = 0; i < row.Length; i++) Value(w, row[i], rs.Types[i]);
            }
        }

        static void Value(PacketWriter w, object v, ColumnType ct)
        {
            if (v == null)
            {
                // a NULL is length 0, or the PLP NULL length for nvarchar(max) / varbinary(max)
                if (ct.Type == SqlType.NVarChar || ct.Type == SqlType.VarBinary) w.I64(-1);
                else w.B(0);
                return;
            }
            switch (ct.Type)
            {
                case SqlType.Int:
                    w.B(4);
                    w.I32((int)v);
                    break;
                case SqlType.BigInt:
                    w.B(8);
                    w.I64((long)v);
                    break;
                case SqlType.Bit:
                    w.B(1);
                    w.B((byte)((bool)v ? 1 : 0));
                    break;
                case SqlType.Float:
                    w.B(8);
                    w.Bytes(BitConverter.GetBytes((double)v));
                    break;
                case SqlType.Guid:
                    w.B(16);
                    w.Bytes(((Guid)v).ToByteArray());
                    break;
                case SqlType.DateTime:
                    {
                        var d = (DateTime)v;
                        int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (double)TimeSpan.TicksPerSecond * 300);
                        if (ticks >= 25920000)
                        {
                            days++;
                            ticks = 0;
                        }
                        w.B(8);
                        w.I32(days);
                        w.I32((int)ticks);
                        break;
                    }
                case SqlType.Decimal:
                    {
                        var d = (decimal)v;
                        var sc = d;
                        for (int i = 0; i < ct.Scale; i++) sc *= 10;
                        sc = decimal.Truncate(Math.Abs(sc));
                        var bits = decimal.GetBits(sc);
                        w.B(17);
                        w.B((byte)(d < 0 ? 0 : 1));
                        w.I32(bits[0]);
                        w.I32(bits[1]);
                        w.I32(bits[2]);
                        w.I32(0);
                        break;
                    }
                default:
                    {
                        var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                        w.I64(b.Length);
                        if (b.Length > 0)
                        {
                            w.I32(b.Length);
                            w.Bytes(b);
                        }
                        w.I32(0);
                        break;
                    }
            }
        }
    }

    /// <summary>Little-endian writer.</summary>
    sealed class PacketWriter
    {
        readonly MemoryStream m = new MemoryStream();
        public void B(byte b) { m.WriteByte(b); }
        public void Bytes(byte[] b) { m.Write(b, 0, b.Length); }

        public void U16(int v)
        {
            B((byte)v);
            B((byte)(v >> 8));
        }

        public void I32(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void I64(long v) { Bytes(BitConverter.GetBytes(v)); }
        public int Length { get { return (int)m.Length; } }
        public byte[] ToArray() { return m.ToArray(); }
    }

    /// <summary>Reader of RPC parameters (TYPE_INFO + value) into SQLite storage values.</summary>
    sealed class ParameterReader
    {
        readonly byte[] m;
        int p;

        public ParameterReader(byte[] m, int p)
        {
            this.m = m;
            this.p = p;
        }

        public bool More { get { return p < m.Length; } }
        public byte Peek { get { return m[p]; } }
        public byte B() { return m[p++]; }

        public int U16()
        {
            int v = BitConverter.ToUInt16(m, p);
            p += 2;
            return v;
        }

        public int I32()
        {
            int v = BitConverter.ToInt32(m, p);
            p += 4;
            return v;
        }

        public byte[] Take(int n)
        {
            var b = new byte[n];
            Buffer.BlockCopy(m, p, b, 0, n);
            p += n;
            return b;
        }

        public string Str(int chars)
        {
            var s = Encoding.Unicode.GetString(m, p, chars * 2);
            p += chars * 2;
            return s;
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(m, p);
            p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = I32();
                if (n == 0) break;
                ms.Write(m, p, n);
                p += n;
            }
            return ms.ToArray();
        }

        static object Text(byte[] b) { return b == null ? (object)DBNull.Value : Encoding.Unicode.GetString(b); }

        /// <summary>The parameter types SqlClient sends for the program's values: int, bit, decimal, datetime,
        /// uniqueidentifier, nvarchar and varbinary.</summary>
        public object Value(out ColumnType ct)
        {
            byte t = B();
            ct = new ColumnType(SqlType.NVarChar);
            switch (t)
            {
                case 0x26: // INTN
                    {
                        B();
                        int len = B();
                        ct = new ColumnType(len == 8 ? SqlType.BigInt : SqlType.Int);
                        if (len == 0) return DBNull.Value;
                        var b = Take(len);
                        return len == 4 ? (long)BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                    }
                case 0x68:
                    {
                        B();
                        int len = B();
                        ct = new ColumnType(SqlType.Bit);
                        return len == 0 ? (object)DBNull.Value : (long)(B() != 0 ? 1 : 0);
                    }
                case 0x6A:
                case 0x6C:
                    {
                        B();
                        byte prec = B(), scale = B();
                        int len = B();
                        ct = new ColumnType(SqlType.Decimal, prec, scale);
                        if (len == 0) return DBNull.Value;
                        bool pos = B() == 1;
                        var mag = new byte[16];
                        var b = Take(len - 1);
                        Buffer.BlockCopy(b, 0, mag, 0, Math.Min(16, b.Length));
                        var d = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !pos, scale);
                        // The exact decimal is stored as a double, so a parameter with more digits
                        // than a double holds loses precision, unlike SQL Server, which keeps
                        // decimal values exact.
                        return (double)d;
                    }
                case 0x6F:
                    {
                        B();
                        int len = B();
                        ct = new ColumnType(SqlType.DateTime);
                        if (len == 0) return DBNull.Value;
                        int days = I32();
                        uint ticks = (uint)I32();
                        return Functions.FmtDt(new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0))));
                    }
                case 0x24:
                    {
                        B();
                        int len = B();
                        ct = new ColumnType(SqlType.Guid);
                        return len == 0 ? (object)DBNull.Value : new Guid(Take(16)).ToString().ToUpperInvariant();
                    }
                case 0xE7:
                    {
                        int max = U16();
                        Take(5);
                        if (max == 0xFFFF) return Text(Plp());
                        int len = U16();
                        return len == 0xFFFF ? DBNull.Value : Text(Take(len));
                    }
                case 0xA5:
                    {
                        int max = U16();
                        ct = new ColumnType(SqlType.VarBinary);
                        if (max == 0xFFFF)
                        {
                            var b = Plp();
                            return b == null ? (object)DBNull.Value : b;
                        }
                        int len = U16();
                        return len == 0xFFFF ? (object)DBNull.Value : Take(len);
                    }
                // Parameter types outside this list, such as float or varchar values, are rejected
                // here, though SQL Server accepts them.
                default: throw new TsqlError("Parameter type 0x" + t.ToString("X2") + " is not supported by the SQL Server stand-in.");
            }
        }
    }
}

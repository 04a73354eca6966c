// Stands in for Microsoft SQL Server: a TDS 7.4 server on 127.0.0.1 for System.Data.SqlClient, with its data in SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        readonly int port;
        readonly string dataDir;
        TcpListener listener;
        Thread acceptThread;
        readonly List<Session> sessions = new List<Session>();
        volatile bool stopping;

        public TdsServer(int port, string dataDir)
        {
            this.port = port;
            this.dataDir = Path.GetFullPath(dataDir);
        }

        public void Start()
        {
            Directory.CreateDirectory(dataDir);
            // Listens on the loopback address only, so no other machine can connect, whereas SQL
            // Server can accept connections on its network interfaces.
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            acceptThread = new Thread(Accept) { IsBackground = true, Name = "TDS accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            stopping = true;
            listener.Stop();
            lock (sessions) foreach (var s in sessions.ToArray()) s.Close();
            acceptThread.Join(5000);
        }

        /// <summary>Runs each &lt;Name&gt;.sql of scriptDir through the T-SQL translator into &lt;dataDir&gt;/&lt;Name&gt;.db.</summary>
        public static void CreateDatabases(string scriptDir, string dataDir)
        {
            Database.CreateDatabases(scriptDir, dataDir);
        }

        void Accept()
        {
            while (!stopping)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { if (stopping) return; continue; }
                var s = new Session(this, client);
                lock (sessions) sessions.Add(s);
                new Thread(s.Run) { IsBackground = true, Name = "TDS session" }.Start();
            }
        }

        class Session
        {
            const byte SQLBATCH = 0x01, RPC = 0x03, REPLY = 0x04, ATTENTION = 0x06, TRANSACTION = 0x0E, LOGIN7 = 0x10, PRELOGIN = 0x12;
            const ushort DONE_FINAL = 0, DONE_MORE = 1, DONE_ERROR = 2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
            static int nextSpid = 51;

            readonly TdsServer server;
            readonly TcpClient client;
            readonly NetworkStream stream;
            readonly int spid = Interlocked.Increment(ref nextSpid);
            Database db;
            long transactionId;
            byte status;

            public Session(TdsServer server, TcpClient client)
            {
                this.server = server;
                this.client = client;
                client.NoDelay = true;
                stream = client.GetStream();
            }

            public void Close()
            {
                try { client.Close(); } catch { }
            }

            public void Run()
            {
                try
                {
                    byte type;
                    byte[] msg;
                    while ((msg = Read(out type)) != null)
                    {
                        // A reset here only rolls back and clears IDENTITY_INSERT, while SQL
                        // Server's connection reset also clears SET options, temporary tables and
                        // other session state.
                        if ((status & 0x08) != 0 && db != null)
                        {
                            // a pooled connection handed out again: its state goes back to a new login's
                            if (db.InTransaction) db.Rollback();
                            db.IdentityInsert.Clear();
                        }
                        if (type == PRELOGIN) { PreLogin(); continue; }
                        if (type == LOGIN7) { if (!Login(msg)) return; continue; }
                        // Nothing is running when an attention is read, since each request is
                        // answered before the next read, so the attention only gets its
                        // acknowledging DONE.
                        if (type == ATTENTION) { var w = new TdsWriter(); Done(w, 0xFD, DONE_ATTN, 0, 0); Send(w); continue; }
                        try
                        {
                            if (db == null) throw new SqlError(18456, "Login failed: no LOGIN7 before the request.");
                            switch (type)
                            {
                                case SQLBATCH: Batch(msg); break;
                                case RPC: Rpc(msg); break;
                                case TRANSACTION: Transaction(msg); break;
                                // Bulk load and any other message type are refused here, though
                                // SQL Server supports them.
                                default: throw new SqlError(50000, "Unsupported TDS message type " + type + ".");
                            }
                        }
                        catch (IOException) { throw; }
                        catch (Exception e)
                        {
                            // a request this stand-in cannot read or run still gets an answer, as an error
                            var w = new TdsWriter();
                            Fail(w, e);
                            Send(w);
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
                catch (SocketException) { }
                catch (Exception e) { if (!server.stopping) Console.Error.WriteLine("SQL Server stand-in: session ended by " + e); }
                finally
                {
                    if (db != null) db.Dispose();
                    Close();
                    lock (server.sessions) server.sessions.Remove(this);
                }
            }

            // ------------------------------------------------------------ packets

            void ReadFully(byte[] buf, int count)
            {
                int got = 0;
                while (got < count)
                {
                    int n = stream.Read(buf, got, count - got);
                    if (n <= 0) throw new IOException("closed");
                    got += n;
                }
            }

            byte[] Read(out byte type)
            {
                var ms = new MemoryStream();
                var head = new byte[8];
                type = 0;
                bool first = true;
                while (true)
                {
                    try { ReadFully(head, 8); }
                    catch (IOException) { if (first) return null; throw; }
                    type = head[0];
                    if (first) status = head[1];
                    first = false;
                    int len = (head[2] << 8) | head[3];
                    var body = new byte[len - 8];
                    ReadFully(body, body.Length);
                    ms.Write(body, 0, body.Length);
                    if ((head[1] & 0x01) != 0) return ms.ToArray();
                }
            }

            void Send(TdsWriter w)
            {
                var data = w.Stream.ToArray();
                // Replies always go out in 4096-byte packets, whatever size the login asked for
                // and was told, unlike SQL Server, which uses the negotiated size.
                const int max = 4096 - 8;
                int pos = 0, id = 1;
                do
                {
                    int n = Math.Min(max, data.Length - pos);
                    var p = new byte[n + 8];
                    p[0] = REPLY;
                    p[1] = (byte)(pos + n >= data.Length ? 1 : 0);
                    p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                    p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                    p[6] = (byte)id++;
                    Buffer.BlockCopy(data, pos, p, 8, n);
                    stream.Write(p, 0, p.Length);
                    pos += n;
                } while (pos < data.Length);
                stream.Flush();
            }

            // ------------------------------------------------------------ login

            void PreLogin()
            {
                // VERSION, ENCRYPTION = NOT_SUP (no TLS at all), INSTOPT, MARS off
                var w = new TdsWriter();
                byte[][] options = { new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
                byte[] tokens = { 0, 1, 2, 4 };
                int offset = tokens.Length * 5 + 1;
                for (int i = 0; i < tokens.Length; i++)
                {
                    w.Byte(tokens[i]); w.Byte(offset >> 8); w.Byte(offset); w.Byte(0); w.Byte(options[i].Length);
                    offset += options[i].Length;
                }
                w.Byte(0xFF);
                foreach (var o in options) w.Bytes(o);
                Send(w);
            }

            bool Login(byte[] m)
            {
                // Only the packet size and the database name are read: user name and password are
                // never checked, unlike SQL Server, which authenticates each login.
                int packetSize = BitConverter.ToInt32(m, 8);
                string name = LoginString(m, 68);
                if (name.Length == 0) name = "master";
                var w = new TdsWriter();
                try { db = new Database(server.dataDir, name, false); }
                catch (SqlError e)
                {
                    Fail(w, e);
                    Send(w);
                    return false;
                }
                EnvString(w, 1, name, "master");
                w.Byte(0xE3); w.UShort(3 + ColType.Collation.Length); w.Byte(7); w.Byte(ColType.Collation.Length); w.Bytes(ColType.Collation); w.Byte(0);
                EnvString(w, 4, packetSize.ToString(), "4096");
                const string prog = "Microsoft SQL Server";
                w.Byte(0xAD); w.UShort(1 + 4 + 1 + prog.Length * 2 + 4);
                w.Byte(1); w.Byte(0x74); w.Byte(0); w.Byte(0); w.Byte(4);
                w.BVarChar(prog);
                w.Byte(11); w.Byte(0); w.Byte(0x08); w.Byte(0x34);
                Done(w, 0xFD, DONE_FINAL, 0, 0);
                Send(w);
                return true;
            }

            static string LoginString(byte[] m, int at)
            {
                int ib = BitConverter.ToUInt16(m, at), cch = BitConverter.ToUInt16(m, at + 2);
                return cch == 0 ? "" : Encoding.Unicode.GetString(m, ib, cch * 2);
            }

            static void EnvString(TdsWriter w, int type, string value, string old)
            {
                w.Byte(0xE3); w.UShort(1 + 1 + value.Length * 2 + 1 + old.Length * 2);
                w.Byte(type); w.BVarChar(value); w.BVarChar(old);
            }

            // ------------------------------------------------------------ requests

            static int SkipHeaders(byte[] m) { return BitConverter.ToInt32(m, 0); }

            void Batch(byte[] m)
            {
                int start = SkipHeaders(m);
                string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
                var w = new TdsWriter();
                Execute(w, sql, null, false);
                Send(w);
            }

            void Rpc(byte[] m)
            {
                var r = new BinaryReader(new MemoryStream(m));
                r.BaseStream.Position = SkipHeaders(m);
                var w = new TdsWriter();
                while (r.BaseStream.Position < m.Length)
                {
                    int nameLen = r.ReadUInt16();
                    string proc = nameLen == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
                    r.ReadUInt16(); // option flags
                    var args = new List<KeyValuePair<string, object>>();
                    while (r.BaseStream.Position < m.Length)
                    {
                        byte b = m[r.BaseStream.Position];
                        if (b == 0xFF || b == 0x80 || b == 0xFE) { r.ReadByte(); break; }
                        string pname = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                        r.ReadByte(); // status flags
                        args.Add(new KeyValuePair<string, object>(pname, Rpcs.ReadValue(r)));
                    }
                    // Only sp_executesql runs; any other stored procedure, including other system
                    // procedures a client calls by id, fails here with 2812.
                    if ((proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) && args.Count > 0)
                    {
                        string sql = Functions.Str(args[0].Value) ?? "";
                        // The second argument, the parameter declarations, is dropped, so each
                        // parameter keeps the type its value was sent with.
                        var ps = args.GetRange(Math.Min(2, args.Count), Math.Max(0, args.Count - 2));
                        Execute(w, sql, ps, true);
                    }
                    else
                    {
                        Error(w, 2812, "Could not find stored procedure '" + proc + "'.");
                        Done(w, 0xFE, DONE_ERROR, 0, 0);
                    }
                }
                Send(w);
            }

            void Transaction(byte[] m)
            {
                var r = new BinaryReader(new MemoryStream(m));
                r.BaseStream.Position = SkipHeaders(m);
                int request = r.ReadUInt16();
                var w = new TdsWriter();
                try
                {
                    // The isolation level and name in a begin request are not read, and save
                    // points and other requests are refused, though SQL Server handles both.
                    switch (request)
                    {
                        case 5: // begin
                            db.Begin();
                            TransactionEnv(w, 8);
                            break;
                        case 7: // commit
                        case 8: // rollback
                            r.ReadBytes(r.ReadByte() * 2);
                            bool again = r.BaseStream.Position < m.Length && (r.ReadByte() & 1) != 0;
                            if (request == 7) db.Commit(); else db.Rollback();
                            TransactionEnv(w, request == 7 ? 9 : 10);
                            if (again) { db.Begin(); TransactionEnv(w, 8); }
                            break;
                        default:
                            throw new SqlError(50000, "Transaction request " + request + " is not supported.");
                    }
                    Done(w, 0xFD, DONE_FINAL, 0, 0);
                }
                catch (SqlError e)
                {
                    Fail(w, e);
                }
                Send(w);
            }

            void TransactionEnv(TdsWriter w, int type)
            {
                // begin: new descriptor; commit and rollback: the old one
                if (type == 8) transactionId++;
                w.Byte(0xE3); w.UShort(1 + 1 + 8 + 1); w.Byte(type);
                if (type == 8) { w.Byte(8); w.Long(transactionId); w.Byte(0); }
                else { w.Byte(0); w.Byte(8); w.Long(transactionId); }
            }

            void Execute(TdsWriter w, string sql, List<KeyValuePair<string, object>> ps, bool rpc)
            {
                byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
                var all = w;
                w = new TdsWriter();
                try
                {
                    var results = db.Execute(sql, ps);
                    for (int i = 0; i < results.Count; i++)
                    {
                        var r = results[i];
                        bool more = rpc || i < results.Count - 1;
                        if (r.Columns != null) Rows(w, r);
                        Done(w, doneToken, (ushort)((more ? DONE_MORE : 0) | (r.Count >= 0 ? DONE_COUNT : 0)), CurCmd(r.Command), r.Count < 0 ? 0 : r.Count);
                    }
                    // A return status of 0 and no output parameter values follow, where SQL Server
                    // sends back each output parameter.
                    if (rpc) { w.Byte(0x79); w.Int(0); Done(w, 0xFE, DONE_FINAL, 0xE0, 0); }
                    else if (results.Count == 0) Done(w, 0xFD, DONE_FINAL, 0, 0);
                    all.Bytes(w.Stream.ToArray());
                }
                catch (Exception e)
                {
                    Fail(all, e, rpc ? (byte)0xFE : (byte)0xFD);
                }
            }

            static ushort CurCmd(string c)
            {
                switch (c) { case "SELECT": return 0xC1; case "INSERT": return 0xC3; case "DELETE": return 0xC4; case "UPDATE": return 0xC5; }
                return 0;
            }

            static void Rows(TdsWriter w, Result r)
            {
                w.Byte(0x81); w.UShort(r.Columns.Count);
                foreach (var c in r.Columns)
                {
                    w.UInt(0);        // user type
                    // Every column is reported nullable whatever its definition says, unlike SQL
                    // Server.
                    w.UShort(0x0009); // nullable, read/write
                    c.Type.WriteInfo(w);
                    w.BVarChar(c.Name);
                }
                foreach (var row in r.Rows)
                {
                    w.Byte(0xD1);
                    for (int i = 0; i < row.Length; i++) r.Columns[i].Type.WriteValue(w, row[i]);
                }
            }

            static void Done(TdsWriter w, byte token, ushort status, ushort cmd, long count)
            {
                w.Byte(token); w.UShort(status); w.UShort(cmd); w.Long(count);
            }

            /// <summary>An error, then the DONE that ends the failed request.</summary>
            static void Fail(TdsWriter w, Exception e, byte token = 0xFD)
            {
                Error(w, e is SqlError ? ((SqlError)e).Number : 50000, e.Message);
                Done(w, token, DONE_ERROR, 0, 0);
            }

            static void Error(TdsWriter w, int number, string message)
            {
                const string serverName = "TORRORO-SQL";
                if (message.Length > 4000) message = message.Substring(0, 4000);
                w.Byte(0xAA);
                w.UShort(4 + 1 + 1 + 2 + message.Length * 2 + 1 + serverName.Length * 2 + 1 + 4);
                w.Int(number); w.Byte(1); w.Byte(16);
                w.UsVarChar(message); w.BVarChar(serverName); w.BVarChar(""); w.Int(1);
            }
        }
    }
}

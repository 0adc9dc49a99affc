// Stands in for SQL Server, which can't run here: listens on 127.0.0.1 for the connections that
// System.Data.SqlClient makes (TDS: PRELOGIN without encryption, LOGIN7, RPC calls of stored procedures,
// SQL batches, transaction requests, the reset of pooled connections) and answers them from the
// project's schema file run on SQLite (see Engine.cs).
//   mono SqlServerStandIn.exe --port 14330 --schema SQLServerDAL/schema.sql [--db file.sqlite]
// Without --db the data is in memory, fresh each start; with --db the schema's tables and rows are
// loaded only when the file is new (its procedures are read at every start).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Runs a TDS listener on the loopback address: Main reads its arguments in pairs, builds one
    /// shared Engine and starts a background thread with a Session for each accepted connection. A
    /// Session reads whole messages, answers PRELOGIN and LOGIN7 itself, and sends batches, RPC
    /// calls and transaction requests to the engine. It holds the engine's gate while a request
    /// runs and keeps it while a transaction is open. When the connection ends, it rolls back any
    /// open transaction and releases the gate.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 14330;
            string schema = null, db = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--schema") schema = args[i + 1];
                else if (args[i] == "--db") db = args[i + 1];
            }
            if (schema == null || args.Length % 2 != 0)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe --port 14330 --schema schema.sql [--db file.sqlite]");
                return 2;
            }
            Engine engine;
            try { engine = new Engine(schema, db); }
            catch (Exception ex) when (ex is IOException || ex is InvalidDataException || ex is UnauthorizedAccessException)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} (schema {schema}, data {db ?? "in memory"})");
            for (; ; )
            {
                var client = listener.AcceptTcpClient();
                new Thread(new Session(client, engine).Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection.</summary>
    sealed class Session
    {
        static int lastSpid = 50;
        static long lastTransaction;
        readonly TcpClient client;
        readonly Stream s;
        readonly Engine e;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        int packetSize = 4096;
        long transaction;       // descriptor of the open transaction, 0 when none
        bool holding;           // holds the engine's gate

        public Session(TcpClient c, Engine engine)
        {
            client = c;
            client.NoDelay = true;
            s = c.GetStream();
            e = engine;
        }

        public void Run()
        {
            try { while (Serve()) { } }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine($"connection {spid}: {ex}"); }
            finally
            {
                if (holding)
                {
                    if (transaction != 0) Rollback(null);
                    e.Gate.Release();
                }
                client.Close();
            }
        }

        /// <summary>Reads one message (its packets up to end of message) and answers it.</summary>
        bool Serve()
        {
            var header = new byte[8];
            if (!Fill(header)) return false;
            int type = header[0], status = header[1];
            var body = new MemoryStream();
            for (; ; )
            {
                var data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(data)) return false;
                body.Write(data, 0, data.Length);
                if ((header[1] & 1) != 0) break;
                if (!Fill(header)) return false;
            }
            var msg = body.ToArray();
            switch (type)
            {
                case 0x12: Send(PreLogin()); break;
                case 0x10: Login(msg); break;
                case 0x06:
                    var o = new TdsOut();
                    o.Done(TdsOut.DoneToken, TdsOut.Attention, 0, 0);
                    Send(o);
                    break;
                case 0x01: case 0x03: case 0x0E: Send(Request(type, status, msg)); break;
                default: return false;
            }
            return true;
        }

        bool Fill(byte[] buffer)
        {
            for (int n = 0, r; n < buffer.Length; n += r)
                if ((r = s.Read(buffer, n, buffer.Length - n)) == 0) return false;
            return true;
        }

        void Send(TdsOut o)
        {
            var data = o.ToArray();
            byte id = 1;
            int off = 0;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - off);
                var packet = new byte[n + 8];
                packet[0] = 4;
                packet[1] = (byte)(off + n >= data.Length ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(spid >> 8);
                packet[5] = (byte)spid;
                packet[6] = id++;
                Buffer.BlockCopy(data, off, packet, 8, n);
                s.Write(packet, 0, packet.Length);
                off += n;
            } while (off < data.Length);
        }

        /// <summary>Version 12.0.2000, no encryption, no instance name to check, no MARS.</summary>
        static TdsOut PreLogin()
        {
            var o = new TdsOut();
            var options = new[] { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            var ids = new byte[] { 0, 1, 2, 4 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                o.B(ids[i]); o.B(offset >> 8); o.B(offset); o.B(0); o.B(options[i].Length);
                offset += options[i].Length;
            }
            o.B(0xFF);
            foreach (var x in options) o.Raw(x);
            return o;
        }

        /// <summary>Any login is accepted; the packet size asked for is granted.</summary>
        void Login(byte[] msg)
        {
            int size = BitConverter.ToInt32(msg, 8), dbAt = BitConverter.ToUInt16(msg, 68), dbLength = BitConverter.ToUInt16(msg, 70);
            // The database named in the login is only echoed back and never checked, whereas SQL
            // Server refuses a login to a database that does not exist.
            string db = dbLength > 0 ? Encoding.Unicode.GetString(msg, dbAt, dbLength * 2) : "master";
            if (size < 512 || size > 32767) size = 4096;
            var o = new TdsOut();
            o.EnvChange(1, db, "master");
            o.Collation();
            o.EnvChange(2, "us_english", "");
            o.LoginAck("SQL Server stand-in");
            o.EnvChange(4, size.ToString(), packetSize.ToString());
            o.Done(TdsOut.DoneToken, 0, 0, 0);
            Send(o);
            packetSize = size;
        }

        TdsOut Request(int type, int status, byte[] msg)
        {
            // One gate covers every request and every open transaction, so sessions run strictly
            // one at a time, and a client with an open transaction blocks all others; SQL Server
            // runs sessions concurrently under row and page locks.
            if (!holding) { e.Gate.Wait(); holding = true; }
            var o = new TdsOut();
            try
            {
                if ((status & 0x18) != 0)   // RESETCONNECTION / RESETCONNECTIONSKIPTRAN of a pooled connection
                {
                    if (transaction != 0 && (status & 0x10) == 0) Rollback(null);
                    o.EnvChange(18, new byte[0], new byte[0]);
                }
                var r = new TdsIn(msg);
                r.SkipAllHeaders();
                if (type == 0x01) Guard(o, TdsOut.DoneToken, null, () => { e.Batch(r.Rest(), o); o.Done(TdsOut.DoneToken, 0, 0, 0); });
                else if (type == 0x0E) Guard(o, TdsOut.DoneToken, null, () => { Transaction(r, o); o.Done(TdsOut.DoneToken, 0, 0, 0); });
                else
                {
                    string name = "";
                    Guard(o, TdsOut.DoneProc, () => name, () =>
                    {
                        int length = r.U16();
                        name = length != 0xFFFF ? r.Chars(length) : r.U16() == 10 ? "sp_executesql" : "(procedure id)";
                        r.U16();    // option flags
                        var args = new List<RpcParam>();
                        while (!r.End) args.Add(r.Param());    // SqlClient sends one call per request
                        if (name == "sp_executesql") e.ExecuteSql(args, o);
                        else e.Call(name, args, o);
                    });
                }
            }
            finally
            {
                if (transaction == 0) { holding = false; e.Gate.Release(); }
            }
            return o;
        }

        /// <summary>Runs a request; a failure is answered with an ERROR token (a SqlException on the client).</summary>
        void Guard(TdsOut o, byte doneToken, Func<string> proc, Action run)
        {
            try { run(); }
            catch (Exception ex) when (!(ex is IOException))
            {
                var err = Engine.ToError(ex);
                string name = proc?.Invoke() ?? "";
                Console.Error.WriteLine($"error {err.Number}{(name == "" ? "" : " in " + name)}: {err.Message}");
                o.Err(err.Number, err.Message, name);
                o.Done(doneToken, TdsOut.Error, doneToken == TdsOut.DoneProc ? TdsOut.Execute : 0, 0);
            }
        }

        /// <summary>Transaction manager requests: begin, commit and rollback of SqlConnection.BeginTransaction.</summary>
        void Transaction(TdsIn r, TdsOut o)
        {
            int request = r.U16();
            if (request == 5) { r.U8(); r.Chars(r.U8()); Begin(o); return; }
            if (request != 7 && request != 8) throw new SqlError(50000, $"The stand-in does not take transaction manager request {request}.");
            // Savepoints and named transactions, which SQL Server takes from SqlTransaction.Save
            // and a named BeginTransaction, are refused here.
            if (r.Chars(r.U8()).Length > 0) throw new SqlError(50000, "The stand-in does not take named transactions or savepoints.");
            int flags = r.End ? 0 : r.U8();
            if (request == 7) Commit(o);
            else Rollback(o);
            if ((flags & 1) != 0) { r.U8(); r.Chars(r.U8()); Begin(o); }
        }

        void Begin(TdsOut o)
        {
            if (transaction != 0) throw new SqlError(50000, "The stand-in does not nest transactions.");
            e.Raw("BEGIN");
            transaction = Interlocked.Increment(ref lastTransaction);
            o.EnvChange(8, BitConverter.GetBytes(transaction), new byte[0]);
        }

        void Commit(TdsOut o)
        {
            if (transaction == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            long t = transaction;
            try { e.Raw("COMMIT"); }
            catch { Rollback(null); throw; }
            transaction = 0;
            o.EnvChange(9, new byte[0], BitConverter.GetBytes(t));
        }

        void Rollback(TdsOut o)
        {
            if (transaction == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            long t = transaction;
            transaction = 0;
            try { e.Raw("ROLLBACK"); }
            catch (Exception ex) { Console.Error.WriteLine($"connection {spid}: rollback: {ex.Message}"); }
            o?.EnvChange(10, new byte[0], BitConverter.GetBytes(t));
        }
    }
}

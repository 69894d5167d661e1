// Stands in for Microsoft SQL Server, the database server that IxroLio (IxroLio_API) and
// IPISystem's DataBase_SQLServer reach through System.Data.SqlClient. It is not part of the product.
// It listens for TDS 7.4 on 127.0.0.1:<port>, keeps one SQLite file per Initial Catalog
// (<folder>/<catalog>.db) and runs the SQL there through Mono.Data.Sqlite (see SqlRunner.cs for the
// T-SQL forms it translates). No TLS, no MARS, no transactions, no stored procedures but sp_executesql.
// Usage: mono SqlServerStandIn.exe <port> [folder]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn <port> [folder]");
                Environment.Exit(2);
            }
            int port = int.Parse(args[0]);
            string folder = args.Length > 1 ? args[1] : Directory.GetCurrentDirectory();
            Directory.CreateDirectory(folder);

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServerStandIn listening on 127.0.0.1:" + port + ", databases in " + folder);
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                TdsSession session = new TdsSession(client, folder, ++spid);
                Thread thread = new Thread(session.Run);
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }

    // One client connection: reads TDS messages and answers them.
    class TdsSession
    {
        const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, Reply = 0x04;

        TcpClient m_Client;
        NetworkStream m_Stream;
        string m_Folder;
        int m_Spid;
        int m_PacketSize = 4096;
        SqlRunner m_Runner;

        public TdsSession(TcpClient client, string folder, int spid)
        {
            m_Client = client;
            m_Folder = folder;
            m_Spid = spid;
        }

        public void Run()
        {
            try
            {
                m_Stream = m_Client.GetStream();
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        case PreLogin: SendPreLoginReply(); break;
                        case Login7: if (!DoLogin(message)) return; break;
                        case SqlBatch: DoBatch(message); break;
                        case Rpc: DoRpc(message); break;
                        case Attention:
                            TdsWriter done = new TdsWriter();
                            done.Done(0xFD, 0x20, 0, 0);
                            Send(done);
                            break;
                        default:
                            TdsWriter w = new TdsWriter();
                            w.Error(40000, "The SQL Server stand-in does not handle TDS message type " + type + ".");
                            w.Done(0xFD, 0x02, 0, 0);
                            Send(w);
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                if (m_Runner != null)
                    m_Runner.Dispose();
                m_Client.Close();
            }
        }

        // Reads packets until the one marked end-of-message; returns the joined payload, or null at end of stream.
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8))
                    return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!ReadExactly(body, body.Length))
                    return null;
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return payload.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = m_Stream.Read(buffer, read, count - read);
                if (n <= 0)
                    return false;
                read += n;
            }
            return true;
        }

        // Splits the reply into packets of the negotiated size.
        void Send(TdsWriter writer)
        {
            byte[] data = writer.ToArray();
            int chunk = m_PacketSize - 8;
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[4] = (byte)(m_Spid >> 8);
                packet[5] = (byte)m_Spid;
                packet[6] = packetId++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                m_Stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            m_Stream.Flush();
        }

        // PRELOGIN reply: VERSION, ENCRYPTION = not supported, INSTOPT = 0, THREADID (empty), MARS = off.
        void SendPreLoginReply()
        {
            // Answers ENCRYPTION = not supported, so the client sends the login unencrypted and a
            // connection that demands encryption cannot be made; SQL Server offers TLS and by
            // default encrypts at least the login packet.
            byte[][] options =
            {
                new byte[] { 0x0E, 0x00, 0x03, 0xE8, 0x00, 0x00 },
                new byte[] { 0x02 },
                new byte[] { 0x00 },
                new byte[0],
                new byte[] { 0x00 },
            };
            TdsWriter w = new TdsWriter();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(options[i].Length >> 8)); w.Byte((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] option in options)
                w.Bytes(option);
            Send(w);
        }

        bool DoLogin(byte[] login)
        {
            int requested = BitConverter.ToInt32(login, 8);
            string database = Ucs2At(login, 68);
            if (database == "")
                database = "master";

            TdsWriter w = new TdsWriter();
            try
            {
                m_Runner = new SqlRunner(Path.Combine(m_Folder, database + ".db"));
            }
            catch (Exception e)
            {
                w.Error(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + e.Message + ")");
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            int oldSize = m_PacketSize;
            if (requested >= 512 && requested <= 32767)
                m_PacketSize = requested;

            w.EnvChange(1, database, "master");
            w.Bytes(new byte[] { 0xE3, 0x08, 0x00, 0x07, 0x05 });
            w.Bytes(TdsWriter.Collation);
            w.Byte(0x00);
            w.EnvChange(2, "us_english", "");
            TdsWriter ack = new TdsWriter();
            ack.Byte(0x01);
            ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            ack.BVarChar("Microsoft SQL Server");
            ack.Bytes(new byte[] { 0x0E, 0x00, 0x03, 0xE8 });
            w.Byte(0xAD);
            w.UShort(ack.ToArray().Length);
            w.Bytes(ack.ToArray());
            w.EnvChange(4, m_PacketSize.ToString(), oldSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            return true;
        }

        static string Ucs2At(byte[] login, int field)
        {
            int offset = BitConverter.ToUInt16(login, field);
            int chars = BitConverter.ToUInt16(login, field + 2);
            return Encoding.Unicode.GetString(login, offset, chars * 2);
        }

        void DoBatch(byte[] message)
        {
            int headers = BitConverter.ToInt32(message, 0);
            string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
            Send(m_Runner.Execute(sql, new Dictionary<string, object>(), false));
        }

        // RPC: only sp_executesql (ProcID 10 or by name): statement, declarations, then the parameters.
        void DoRpc(byte[] message)
        {
            TdsReader r = new TdsReader(message);
            r.Position = BitConverter.ToInt32(message, 0);
            int nameLength = r.UShort();
            string procedure = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Ucs2(nameLength);
            r.UShort();
            // Any procedure other than sp_executesql, system procedures included, gets error 2812
            // here; SQL Server runs stored procedures called by name or by ProcID.
            if (!string.Equals(procedure, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                TdsWriter w = new TdsWriter();
                w.Error(2812, "Could not find stored procedure '" + procedure + "'.");
                w.Byte(0x79); w.Int(0);
                w.Done(0xFE, 0x02, 0, 0);
                Send(w);
                return;
            }
            string sql = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            int index = 0;
            while (r.Position < message.Length)
            {
                string name = r.Ucs2(r.Byte());
                r.Byte();
                object value = r.Value();
                if (index == 0)
                    sql = value as string;
                else if (index > 1)
                    parameters[name] = value;
                index++;
            }
            Send(m_Runner.Execute(sql ?? "", parameters, true));
        }
    }

    // Reads the parameter values of an RPC request.
    class TdsReader
    {
        byte[] m_Data;
        public int Position;

        public TdsReader(byte[] data) { m_Data = data; }

        public byte Byte() { return m_Data[Position++]; }
        public int UShort() { int v = BitConverter.ToUInt16(m_Data, Position); Position += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(m_Data, Position); Position += 4; return v; }
        public byte[] Bytes(int n) { byte[] b = new byte[n]; Buffer.BlockCopy(m_Data, Position, b, 0, n); Position += n; return b; }
        public string Ucs2(int chars) { return Encoding.Unicode.GetString(Bytes(chars * 2)); }

        // TYPE_INFO followed by the value; DBNull for NULL.
        public object Value()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
                    {
                        Byte();
                        int length = Byte();
                        if (length == 0)
                            return DBNull.Value;
                        byte[] b = Bytes(length);
                        switch (type)
                        {
                            case 0x26:
                                return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                            case 0x68: return b[0] != 0;
                            case 0x6D: return length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                            case 0x24: return new Guid(b);
                            case 0x6E:
                                return length == 4 ? BitConverter.ToInt32(b, 0) / 10000m
                                    : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                            default:
                                if (length == 4)
                                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                        }
                    }
                case 0x6C: case 0x6A:
                    {
                        Byte();
                        Byte();
                        int scale = Byte();
                        int length = Byte();
                        if (length == 0)
                            return DBNull.Value;
                        bool positive = Byte() == 1;
                        decimal magnitude = 0;
                        byte[] b = Bytes(length - 1);
                        for (int i = b.Length - 1; i >= 0; i--)
                            magnitude = magnitude * 256 + b[i];
                        for (int i = 0; i < scale; i++)
                            magnitude /= 10;
                        return positive ? magnitude : -magnitude;
                    }
                case 0x28:
                    {
                        int length = Byte();
                        if (length == 0)
                            return DBNull.Value;
                        byte[] b = Bytes(3);
                        return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int maxLength = UShort();
                        bool text = type != 0xA5 && type != 0xAD;
                        if (text)
                            Bytes(5);
                        byte[] b;
                        if (maxLength == 0xFFFF)
                            b = Plp();
                        else
                        {
                            int length = UShort();
                            b = length == 0xFFFF ? null : Bytes(length);
                        }
                        if (b == null)
                            return DBNull.Value;
                        if (!text)
                            return b;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.UTF8.GetString(b);
                    }
                case 0x63: case 0x23:
                    {
                        Int();
                        Bytes(5);
                        int length = Int();
                        if (length == -1)
                            return DBNull.Value;
                        byte[] b = Bytes(length);
                        return type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.UTF8.GetString(b);
                    }
                default:
                    // Parameters of types such as datetime2, time, datetimeoffset, xml,
                    // sql_variant or table-valued types end here with error 8016, while SQL Server
                    // accepts them.
                    throw new StandInException(8016, "The SQL Server stand-in does not handle parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(m_Data, Position);
            Position += 8;
            if (total == ulong.MaxValue)
                return null;
            MemoryStream value = new MemoryStream();
            int chunk;
            while ((chunk = Int()) != 0)
                value.Write(Bytes(chunk), 0, chunk);
            return value.ToArray();
        }
    }

    // Builds reply tokens (little-endian).
    class TdsWriter
    {
        // SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        MemoryStream m_Data = new MemoryStream();

        public byte[] ToArray() { return m_Data.ToArray(); }
        public void Byte(byte b) { m_Data.WriteByte(b); }
        public void Bytes(byte[] b) { m_Data.Write(b, 0, b.Length); }
        public void UShort(int v) { Bytes(BitConverter.GetBytes((ushort)v)); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Byte(0xE3);
            UShort(3 + 2 * (newValue.Length + oldValue.Length));
            Byte(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        // DONE (FD), DONEPROC (FE) or DONEINPROC (FF); status 0x01 more, 0x02 error, 0x10 count valid.
        public void Done(byte token, int status, int command, long rows)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            Long(rows);
        }

        // ERROR token with class 16, as SQL Server sends for a failed statement.
        public void Error(int number, string message)
        {
            TdsWriter body = new TdsWriter();
            body.Int(number);
            body.Byte(1);
            body.Byte(16);
            body.UsVarChar(message);
            body.BVarChar("SqlServerStandIn");
            body.BVarChar("");
            body.Int(1);
            byte[] b = body.ToArray();
            Byte(0xAA);
            UShort(b.Length);
            Bytes(b);
        }
    }

    class StandInException : Exception
    {
        public int Number;
        public StandInException(int number, string message) : base(message) { Number = number; }
    }
}

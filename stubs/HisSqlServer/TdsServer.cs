// Stand-in for the hospital's HIS SQL Server: a TDS (MS-TDS 7.4) endpoint on 127.0.0.1 that lets
// SqlConnection log in without encryption and answers SELECT queries over the tables of its JSON
// data file (see Query); any other statement gets an error back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace HisSqlServer
{
    public class TdsServer
    {
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly TcpListener _listener;
        private readonly string _dataFile;

        public TdsServer(int port, string dataFile)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _dataFile = dataFile;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        TcpClient client = _listener.AcceptTcpClient();
                        new Thread(() => Serve(client)) { IsBackground = true }.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => _listener.Stop();

        private void Serve(TcpClient client)
        {
            int packetSize = 4096;
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    while (true)
                    {
                        byte type;
                        byte[] message = ReadMessage(stream, out type);
                        if (message == null) return;
                        var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                        switch (type)
                        {
                            case 0x12: PreLogin(reply); break;
                            case 0x10: packetSize = Login(message, reply); break;
                            case 0x03: Rpc(message, reply); break;
                            case 0x01: Batch(message, reply); break;
                            // Any other message type is answered with a bare DONE and nothing is
                            // carried out, where SQL Server would act on it. An attention message
                            // gets the DONE_ATTN status bit.
                            default: Done(reply, 0xFD, type == 0x06 ? 0x20 : 0, 0, 0); break;
                        }
                        WritePackets(stream, ((MemoryStream)reply.BaseStream).ToArray(), packetSize);
                    }
                }
                catch (IOException) { }
            }
        }

        private static byte[] ReadMessage(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(stream, 8);
                if (header == null) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] body = ReadExactly(stream, length - 8);
                if (body == null) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return null;
                read += n;
            }
            return buffer;
        }

        private static void WritePackets(Stream stream, byte[] payload, int packetSize)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int chunk = Math.Min(packetSize - 8, payload.Length - offset);
                bool last = offset + chunk == payload.Length;
                int length = chunk + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 0x01 : 0x00), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(payload, offset, chunk);
                offset += chunk;
            } while (offset < payload.Length);
            stream.Flush();
        }

        // PRELOGIN answer: version 14.0, encryption not supported, no instance error, no MARS.
        private static void PreLogin(BinaryWriter w)
        {
            byte[][] options = { new byte[] { 14, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write(new[] { (byte)(offset >> 8), (byte)offset, (byte)(options[i].Length >> 8), (byte)options[i].Length });
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options) w.Write(option);
        }

        // LOGIN7: any login is accepted; the database and packet size it asks for are confirmed.
        private static int Login(byte[] login, BinaryWriter w)
        {
            int packetSize = BitConverter.ToInt32(login, 8);
            string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
            EnvChange(w, 1, BVarChar(database), BVarChar("master"));
            EnvChange(w, 7, new[] { (byte)Collation.Length }.Concat(Collation), new byte[] { 0 });
            EnvChange(w, 4, BVarChar(packetSize.ToString()), BVarChar("4096"));
            byte[] progName = BVarChar("HisSqlServer stand-in");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + progName.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(progName);
            w.Write(new byte[] { 14, 0, 0, 0 });
            Done(w, 0xFD, 0, 0, 0);
            return packetSize;
        }

        private static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        private static byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s));

        private static void Done(BinaryWriter w, byte token, int status, int command, long rows)
        {
            w.Write(token);
            w.Write((ushort)status);
            w.Write((ushort)command);
            w.Write(rows);
        }

        private static void Error(BinaryWriter w, string message)
        {
            byte[] server = BVarChar("HIS"), proc = BVarChar("");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + server.Length + proc.Length + 4));
            // Every error goes out as number 50000, severity 16 and state 1. SQL Server reports
            // each error under its own number, so SqlException.Number is always 50000 here even
            // where the message text copies SQL Server's wording.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            w.Write(server);
            w.Write(proc);
            w.Write(1);
        }

        // SQL batch: ALL_HEADERS, then the statement text.
        private void Batch(byte[] message, BinaryWriter w)
        {
            int start = BitConverter.ToInt32(message, 0);
            Execute(Encoding.Unicode.GetString(message, start, message.Length - start), new Dictionary<string, string>(), w, 0xFD);
        }

        // RPC: sp_executesql (procedure id 10) with the statement, its declarations and the values.
        private void Rpc(byte[] message, BinaryWriter w)
        {
            var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
            r.BaseStream.Position = r.ReadInt32();
            ushort nameLength = r.ReadUInt16();
            bool executeSql = nameLength == 0xFFFF ? r.ReadUInt16() == 10
                : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2)).Equals("sp_executesql", StringComparison.OrdinalIgnoreCase);
            r.ReadUInt16();
            var values = new List<KeyValuePair<string, string>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                values.Add(new KeyValuePair<string, string>(name, ReadValue(r)));
            }
            if (!executeSql || values.Count == 0)
            {
                // Only sp_executesql is run. SQL Server would execute any other stored procedure
                // named in the RPC.
                Error(w, "Only sp_executesql is served here");
                Done(w, 0xFE, 0x02, 0, 0);
                return;
            }
            var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 2; i < values.Count; i++) parameters[values[i].Key] = values[i].Value;
            Execute(values[0].Value, parameters, w, 0xFF);
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        }

        private static string ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0xE7: case 0xA7: case 0xEF: case 0xAF:
                    ushort maxLength = r.ReadUInt16();
                    r.ReadBytes(5);
                    Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.UTF8;
                    if (maxLength != 0xFFFF)
                    {
                        ushort length = r.ReadUInt16();
                        return length == 0xFFFF ? null : encoding.GetString(r.ReadBytes(length));
                    }
                    if (r.ReadUInt64() == ulong.MaxValue) return null;
                    var plp = new MemoryStream();
                    for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32()) plp.Write(r.ReadBytes((int)chunk), 0, (int)chunk);
                    return encoding.GetString(plp.ToArray());
                case 0x26:
                    r.ReadByte();
                    byte size = r.ReadByte();
                    return size == 0 ? null : size == 8 ? r.ReadInt64().ToString() : size == 4 ? r.ReadInt32().ToString()
                        : size == 2 ? r.ReadInt16().ToString() : r.ReadByte().ToString();
                default:
                    // Only nvarchar, varchar and integer parameters are read here. A datetime, bit
                    // or decimal parameter, which SQL Server accepts, ends up here instead.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not served here");
            }
        }

        private void Execute(string sql, Dictionary<string, string> parameters, BinaryWriter w, byte doneToken)
        {
            List<Query.Column> columns;
            List<JToken[]> rows;
            try
            {
                rows = new Query(sql, parameters).Run(JObject.Parse(File.ReadAllText(_dataFile)), out columns);
            }
            catch (Exception ex)
            {
                Error(w, ex.Message);
                Done(w, doneToken, 0x02, 0xC1, 0);
                return;
            }

            w.Write((byte)0x81);
            w.Write((ushort)columns.Count);
            foreach (Query.Column c in columns)
            {
                w.Write(0);
                w.Write((ushort)0x0001);
                // Columns are sent as datetime, bigint or nvarchar only, not as the types a real
                // table declares. So a caller that reads an integer column with GetInt32 gets an
                // InvalidCastException here, since the value arrives as bigint.
                if (c.Type == JTokenType.Date) w.Write(new byte[] { 0x6F, 8 });
                else if (c.Type == JTokenType.Integer) w.Write(new byte[] { 0x26, 8 });
                else { w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); }
                w.Write(BVarChar(c.Name));
            }
            foreach (JToken[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < columns.Count; i++)
                {
                    JToken v = row[i];
                    bool isNull = v == null || v.Type == JTokenType.Null;
                    if (columns[i].Type == JTokenType.Date)
                    {
                        if (isNull) { w.Write((byte)0); continue; }
                        DateTime d = v.Value<DateTime>();
                        w.Write((byte)8);
                        w.Write((d.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((uint)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                    }
                    else if (columns[i].Type == JTokenType.Integer)
                    {
                        if (isNull) { w.Write((byte)0); continue; }
                        w.Write((byte)8);
                        w.Write(v.Value<long>());
                    }
                    else
                    {
                        if (isNull) { w.Write((ushort)0xFFFF); continue; }
                        byte[] text = Encoding.Unicode.GetBytes(v.ToString());
                        w.Write((ushort)text.Length);
                        w.Write(text);
                    }
                }
            }
            Done(w, doneToken, doneToken == 0xFF ? 0x11 : 0x10, 0xC1, rows.Count);
        }
    }

    internal static class Bytes
    {
        public static byte[] Concat(this byte[] a, byte[] b)
        {
            byte[] all = new byte[a.Length + b.Length];
            Buffer.BlockCopy(a, 0, all, 0, a.Length);
            Buffer.BlockCopy(b, 0, all, a.Length, b.Length);
            return all;
        }
    }
}

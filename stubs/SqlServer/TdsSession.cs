// Replacement for Microsoft SQL Server, not its code: one client connection, speaking as much TDS 7.4 as Mono's
// System.Data.SqlClient needs (PRELOGIN, LOGIN7, SQL batch, RPC sp_executesql, transaction manager requests),
// with its own SQLite connection to the database file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    class TdsSession
    {
        private const int PacketSize = 4096;
        // Turkish_CI_AS: varchar text travels in code page 1254.
        private static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };
        private static readonly Encoding VarcharEncoding = Encoding.GetEncoding(1254);
        private static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly string file;
        private Database database;
        private long transaction;

        public TdsSession(TcpClient client, string file)
        {
            this.client = client;
            this.file = file;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                using (database = new Database(file))
                {
                    byte type, status;
                    byte[] message;
                    while ((message = ReadMessage(out type, out status)) != null)
                    {
                        if ((status & 0x08) != 0 && transaction != 0)
                            EndTransaction(false);
                        Send(Answer(type, new BinaryReader(new MemoryStream(message), Encoding.Unicode)));
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            finally
            {
                client.Close();
            }
        }

        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            do
            {
                if (!ReadFully(header))
                {
                    type = status = 0;
                    return null;
                }
                type = header[0];
                status = header[1];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((status & 0x01) == 0);
            return message.ToArray();
        }

        private bool ReadFully(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        private void Send(byte[] payload)
        {
            int offset = 0, packet = 1;
            do
            {
                int length = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + length == payload.Length;
                byte[] header = { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)packet++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(payload, offset, length);
                offset += length;
            } while (offset < payload.Length);
        }

        private byte[] Answer(byte type, BinaryReader request)
        {
            TdsWriter w = new TdsWriter();
            switch (type)
            {
                case 0x12: // PRELOGIN: VERSION, ENCRYPTION (not supported), INSTOPT, MARS (off)
                    w.Bytes(0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF);
                    w.Bytes(15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0);
                    return w.ToArray();
                case 0x10: // LOGIN7: any login is taken
                    // Every session reports database OgretmenEvi and opens the same file, whatever
                    // database the login names.
                    EnvChange(w, 1, Unicode("OgretmenEvi"), Unicode("master"));
                    EnvChange(w, 7, Collation, new byte[0]);
                    // Packet size is fixed at 4096 for every client, ignoring the size the login
                    // asks for. SQL Server grants that size within its limits.
                    EnvChange(w, 4, Unicode(PacketSize.ToString()), Unicode(PacketSize.ToString()));
                    TdsWriter ack = new TdsWriter();
                    ack.Bytes(1, 0x74, 0, 0, 4);
                    ack.BVarchar("Microsoft SQL Server");
                    ack.Bytes(15, 0, 0x07, 0xD0);
                    w.Byte(0xAD).Short(ack.Length).Bytes(ack.ToArray());
                    Done(w, 0xFD, 0, 0, 0);
                    return w.ToArray();
                case 0x01: // SQL batch
                    SkipHeaders(request);
                    Results(w, request.ReadChars((int)(request.BaseStream.Length - request.BaseStream.Position) / 2), new Dictionary<string, object>(), false);
                    return w.ToArray();
                case 0x03: // RPC: sp_executesql
                    SkipHeaders(request);
                    // The procedure name or id is skipped, so every RPC runs as sp_executesql. The
                    // first value is the statement and the second is dropped; the rest become
                    // parameters by name, with no type checks and no output values sent back.
                    ushort nameLength = request.ReadUInt16();
                    if (nameLength == 0xFFFF) request.ReadUInt16(); else request.ReadChars(nameLength);
                    request.ReadUInt16();
                    List<object> values = new List<object>();
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    while (request.BaseStream.Position < request.BaseStream.Length)
                    {
                        string name = new string(request.ReadChars(request.ReadByte())).TrimStart('@').ToLowerInvariant();
                        request.ReadByte();
                        object value = ReadValue(request);
                        values.Add(value);
                        if (values.Count > 2) parameters[name] = value;
                    }
                    Results(w, ((string)values[0]).ToCharArray(), parameters, true);
                    return w.ToArray();
                case 0x0E: // transaction manager: begin 5, commit 7, rollback 8
                    SkipHeaders(request);
                    ushort kind = request.ReadUInt16();
                    // Begin opens one plain SQLite transaction without reading the requested
                    // isolation level or name. SQLite refuses a second BEGIN while one is open,
                    // where SQL Server nests them.
                    if (kind == 5)
                    {
                        database.Run("BEGIN");
                        transaction = DateTime.Now.Ticks;
                        EnvChange(w, 8, BitConverter.GetBytes(transaction), new byte[0]);
                    }
                    else
                        EnvChange(w, (byte)(kind == 7 ? 9 : 10), new byte[0], BitConverter.GetBytes(EndTransaction(kind == 7)));
                    Done(w, 0xFD, 0, 0, 0);
                    return w.ToArray();
                default: // attention, or anything else: acknowledged
                    Done(w, 0xFD, 0x20, 0, 0);
                    return w.ToArray();
            }
        }

        private long EndTransaction(bool commit)
        {
            long descriptor = transaction;
            transaction = 0;
            database.Run(commit ? "COMMIT" : "ROLLBACK");
            return descriptor;
        }

        private static void SkipHeaders(BinaryReader request)
        {
            request.BaseStream.Position = request.ReadUInt32();
        }

        private static byte[] Unicode(string text)
        {
            byte[] bytes = Encoding.Unicode.GetBytes(text);
            byte[] value = new byte[bytes.Length + 1];
            value[0] = (byte)text.Length;
            bytes.CopyTo(value, 1);
            return value;
        }

        private static void EnvChange(TdsWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            // Text values come with their character count; byte values get their length here.
            bool text = type == 1 || type == 4;
            byte[] body = new byte[1 + newValue.Length + oldValue.Length + (text ? 0 : 2)];
            body[0] = type;
            int at = 1;
            if (!text) body[at++] = (byte)newValue.Length;
            newValue.CopyTo(body, at);
            at += newValue.Length;
            if (!text) body[at++] = (byte)oldValue.Length;
            oldValue.CopyTo(body, at);
            w.Byte(0xE3).Short(body.Length).Bytes(body);
        }

        private static void Done(TdsWriter w, byte token, int status, int command, long rows)
        {
            w.Byte(token).Short(status).Short(command).Long(rows);
        }

        private void Results(TdsWriter w, char[] batch, Dictionary<string, object> parameters, bool rpc)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            try
            {
                List<Result> results = database.Execute(new string(batch), parameters);
                for (int i = 0; i < results.Count; i++)
                {
                    Result result = results[i];
                    if (result.Names != null)
                        Table(w, result);
                    bool more = rpc || i < results.Count - 1;
                    Done(w, done, 0x10 | (more ? 1 : 0), result.Names != null ? 0xC1 : 0xC3, result.RowsAffected);
                }
                if (results.Count == 0 && !rpc)
                    Done(w, 0xFD, 0, 0, 0);
                if (rpc)
                {
                    w.Byte(0x79).Int(0);
                    Done(w, 0xFE, 0, 0, 0);
                }
            }
            catch (Exception e)
            {
                TdsWriter error = new TdsWriter();
                error.Int(50000).Byte(1).Byte(16);
                error.Short(e.Message.Length).Bytes(Encoding.Unicode.GetBytes(e.Message));
                error.BVarchar("SqlServer").BVarchar("").Int(1);
                w.Byte(0xAA).Short(error.Length).Bytes(error.ToArray());
                // Results of statements that ran before the failing one are lost with the
                // exception and never sent; SQL Server sends them before the error.
                Done(w, rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
            }
        }

        // COLMETADATA and ROWs. A column's type comes from its declared type, else from its values.
        private static void Table(TdsWriter w, Result result)
        {
            int count = result.Names.Length;
            char[] kinds = new char[count];
            w.Byte(0x81).Short(count);
            for (int c = 0; c < count; c++)
            {
                kinds[c] = Kind(result, c);
                w.Int(0).Short(1);
                switch (kinds[c])
                {
                    case 'i': w.Bytes(0x26, 4); break;
                    case 'l': w.Bytes(0x26, 8); break;
                    case 'b': w.Bytes(0x68, 1); break;
                    case 'm': w.Bytes(0x6E, 8); break;
                    case 'f': w.Bytes(0x6D, 8); break;
                    case 't': w.Bytes(0x6F, 8); break;
                    case 'd': w.Bytes(0x28); break;
                    // Text columns are all sent as nvarchar with a length of 8000 bytes and the
                    // fixed collation, not their declared size.
                    default: w.Byte(0xE7).Short(8000).Bytes(Collation); break;
                }
                w.BVarchar(result.Names[c]);
            }
            foreach (object[] row in result.Rows)
            {
                w.Byte(0xD1);
                for (int c = 0; c < count; c++)
                    WriteValue(w, kinds[c], row[c]);
            }
        }

        private static char Kind(Result result, int column)
        {
            string declared = result.DeclaredTypes[column];
            if (declared.Contains("int")) return 'i';
            if (declared == "bit") return 'b';
            // decimal and numeric columns go out as money, not as decimal with the precision and
            // scale SQL Server sends.
            if (declared == "money" || declared.StartsWith("decimal") || declared.StartsWith("numeric")) return 'm';
            if (declared == "datetime") return 't';
            if (declared == "date") return 'd';
            if (declared != "") return 's';
            // A column with no declared type is typed by its values rather than by its definition.
            // Any string makes it text; otherwise any double makes it float, a long outside int
            // range bigint, and no rows or only nulls int.
            char kind = 'i';
            foreach (object[] row in result.Rows)
            {
                object value = row[column];
                if (value is string) return 's';
                if (value is double) kind = 'f';
                else if (value is long && kind == 'i' && ((long)value > int.MaxValue || (long)value < int.MinValue)) kind = 'l';
            }
            return kind;
        }

        private static void WriteValue(TdsWriter w, char kind, object value)
        {
            if (value == null || value is DBNull)
            {
                if (kind == 's') w.Short(0xFFFF); else w.Byte(0);
                return;
            }
            switch (kind)
            {
                case 'i': w.Byte(4).Int(Convert.ToInt32(value)); break;
                case 'l': w.Byte(8).Long(Convert.ToInt64(value)); break;
                case 'b': w.Byte(1).Byte(Convert.ToBoolean(value) ? (byte)1 : (byte)0); break;
                case 'f': w.Byte(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(value))); break;
                case 'm':
                    // More than four decimal places are lost: 12.34567 times 10000 rounds to
                    // 123457, which the client reads as 12.3457.
                    long money = (long)Math.Round(Convert.ToDecimal(value) * 10000);
                    w.Byte(8).Int((int)(money >> 32)).Int((int)money);
                    break;
                case 't':
                    DateTime time = ToDateTime(value);
                    w.Byte(8).Int((time.Date - SqlEpoch).Days).Int((int)Math.Min(Math.Round(time.TimeOfDay.TotalMilliseconds * 0.3), 25919999));
                    break;
                case 'd':
                    int days = (ToDateTime(value).Date - DateTime.MinValue).Days;
                    w.Bytes(3, (byte)days, (byte)(days >> 8), (byte)(days >> 16));
                    break;
                default:
                    byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    w.Short(text.Length).Bytes(text);
                    break;
            }
        }

        private static DateTime ToDateTime(object value)
        {
            return value is DateTime ? (DateTime)value : DateTime.Parse((string)value, CultureInfo.InvariantCulture);
        }

        // An RPC parameter's TYPE_INFO and value, as the value SQLite stores: dates as sortable text.
        private static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6E: // MONEYN
                case 0x6F: // DATETIMN
                case 0x6D: // FLTN
                    r.ReadByte();
                    int length = r.ReadByte();
                    if (length == 0) return null;
                    if (type == 0x6D) return length == 8 ? r.ReadDouble() : r.ReadSingle();
                    if (type == 0x68) return (long)r.ReadByte();
                    if (type == 0x6E)
                        return (double)(length == 8 ? ((long)r.ReadInt32() << 32 | r.ReadUInt32()) : r.ReadInt32()) / 10000;
                    if (type == 0x6F)
                        return length == 8
                            ? Text(SqlEpoch.AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3)))
                            : Text(SqlEpoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16()));
                    return length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? r.ReadInt32() : r.ReadInt64();
                case 0x28: // DATEN
                    if (r.ReadByte() == 0) return null;
                    byte[] days = r.ReadBytes(3);
                    return Text(DateTime.MinValue.AddDays(days[0] | days[1] << 8 | days[2] << 16));
                case 0xA7: // BIGVARCHAR
                case 0xAF: // BIGCHAR
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                    bool plp = r.ReadUInt16() == 0xFFFF;
                    r.ReadBytes(5);
                    byte[] bytes;
                    if (plp)
                    {
                        if (r.ReadUInt64() == ulong.MaxValue) return null;
                        MemoryStream chunks = new MemoryStream();
                        for (int chunk; (chunk = r.ReadInt32()) != 0;)
                            chunks.Write(r.ReadBytes(chunk), 0, chunk);
                        bytes = chunks.ToArray();
                    }
                    else
                    {
                        ushort size = r.ReadUInt16();
                        if (size == 0xFFFF) return null;
                        bytes = r.ReadBytes(size);
                    }
                    return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : VarcharEncoding).GetString(bytes);
                case 0x63: // NTEXT
                case 0x23: // TEXT
                    r.ReadInt32();
                    r.ReadBytes(5);
                    int textSize = r.ReadInt32();
                    if (textSize == -1) return null;
                    return (type == 0x63 ? Encoding.Unicode : VarcharEncoding).GetString(r.ReadBytes(textSize));
                default:
                    // Any other parameter type, such as decimal, ends the connection: Answer
                    // raises the exception outside the error handling in Results, and Run closes
                    // the client. SQL Server accepts these types.
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
            }
        }

        private static string Text(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }
    }

    class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public int Length { get { return (int)buffer.Length; } }

        public TdsWriter Bytes(params byte[] bytes)
        {
            buffer.Write(bytes, 0, bytes.Length);
            return this;
        }

        public TdsWriter Byte(byte value) { return Bytes(value); }
        public TdsWriter Short(int value) { return Bytes(BitConverter.GetBytes((ushort)value)); }
        public TdsWriter Int(int value) { return Bytes(BitConverter.GetBytes(value)); }
        public TdsWriter Long(long value) { return Bytes(BitConverter.GetBytes(value)); }

        public TdsWriter BVarchar(string text)
        {
            return Byte((byte)text.Length).Bytes(Encoding.Unicode.GetBytes(text));
        }

        public byte[] ToArray() { return buffer.ToArray(); }
    }
}

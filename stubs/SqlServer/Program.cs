// Stand-in SQL Server for ResMangSys: no SQL Server can be had here. It listens on 127.0.0.1:1433
// (or the port given), speaks the part of TDS 7.4 that the site's SqlClient sends (PRELOGIN,
// LOGIN7 in the clear, SQL batch, RPC sp_executesql) and hands each statement to MariaDB through
// MySqlConnector, MariaDB checking the login's account. Of T-SQL it rewrites only TOP n and + between
// strings.
using System.Data.Common;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 1433);
listener.Start();
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    new Thread(() => new Session(client.GetStream()).Run(client)) { IsBackground = true }.Start();
}

class Session
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly Stream net;
    MySqlConnection db;
    byte packetId;
    long transaction;

    public Session(Stream net) { this.net = net; }

    public void Run(TcpClient client)
    {
        try
        {
            for (byte[] msg; (msg = Receive(out byte type)) != null;)
            {
                var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                try
                {
                    switch (type)
                    {
                        case 0x12: w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 7, 0xD0, 0, 0, 2 }); break;
                        case 0x10: Login(msg, w); break;
                        case 0x01: Execute(Encoding.Unicode.GetString(msg, Headers(msg), msg.Length - Headers(msg)), new List<MySqlParameter>(), w, false); break;
                        case 0x03: Rpc(msg, w); break;
                        case 0x06: Done(w, 0xFD, 0x20, 0); break;
                        case 0x0E: Transaction(BitConverter.ToUInt16(msg, Headers(msg)), w); break;
                        default: return;
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    // Error numbers are MariaDB's own, or 50000 for other exceptions, not the
                    // numbers SQL Server would report. A caller testing SqlException.Number for
                    // SQL Server codes will therefore not match.
                    Error(w, e is MySqlException my ? my.Number : 50000, e.Message);
                    Done(w, 0xFD, 2, 0);
                }
                Send(((MemoryStream)w.BaseStream).ToArray());
            }
        }
        catch (IOException) { }
        finally { db?.Dispose(); client.Dispose(); }
    }

    byte[] Receive(out byte type)
    {
        var msg = new MemoryStream();
        byte[] head = new byte[8];
        type = 0;
        do
        {
            if (net.ReadAtLeast(head, 8, false) < 8) return null;
            byte[] body = new byte[(head[2] << 8 | head[3]) - 8];
            net.ReadExactly(body);
            msg.Write(body);
            type = head[0];
        } while ((head[1] & 1) == 0);
        return msg.ToArray();
    }

    void Send(byte[] data)
    {
        int at = 0;
        do
        {
            int n = Math.Min(4088, data.Length - at);
            at += n;
            net.Write(new byte[] { 4, (byte)(at == data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, ++packetId, 0 });
            net.Write(data, at - n, n);
        } while (at < data.Length);
        net.Flush();
    }

    static int Headers(byte[] msg) { return BitConverter.ToInt32(msg, 0); }

    static string Text(byte[] msg, int at) { return Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, at), 2 * BitConverter.ToUInt16(msg, at + 2)); }

    void Login(byte[] msg, BinaryWriter w)
    {
        byte[] pwd = new byte[2 * BitConverter.ToUInt16(msg, 46)];
        for (int i = 0; i < pwd.Length; i++)
        {
            int b = msg[BitConverter.ToUInt16(msg, 44) + i] ^ 0xA5;
            pwd[i] = (byte)(b << 4 | b >> 4);
        }
        var cs = new MySqlConnectionStringBuilder
        {
            Server = "127.0.0.1", UserID = Text(msg, 40), Password = Encoding.Unicode.GetString(pwd),
            Database = Text(msg, 68), CharacterSet = "utf8mb4"
        };
        try
        {
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (MySqlException e)
        {
            db = null;
            Error(w, 18456, "Login failed for user '" + cs.UserID + "'. " + e.Message);
            Done(w, 0xFD, 2, 0);
            return;
        }
        EnvChange(w, 1, Encoding.Unicode.GetBytes(cs.Database), true);
        EnvChange(w, 7, Collation, false);
        EnvChange(w, 4, Encoding.Unicode.GetBytes("4096"), true);
        byte[] name = Encoding.Unicode.GetBytes("ResMang stand-in");
        w.Write((byte)0xAD); w.Write((ushort)(10 + name.Length)); w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); w.Write((byte)(name.Length / 2)); w.Write(name);
        w.Write(new byte[] { 15, 0, 7, 0xD0 });
        Done(w, 0xFD, 0, 0);
    }

    static void EnvChange(BinaryWriter w, byte type, byte[] value, bool chars)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + value.Length)); w.Write(type);
        w.Write((byte)(chars ? value.Length / 2 : value.Length)); w.Write(value); w.Write((byte)0);
    }

    // Transaction manager requests, sent when SqlClient enlists in an ambient transaction: begin, commit
    // and rollback are acknowledged, while the statements run in MariaDB's autocommit.
    void Transaction(int request, BinaryWriter w)
    {
        if (request == 5) EnvChange(w, 8, BitConverter.GetBytes(++transaction), false);
        // Because the statements were autocommitted, a rollback here leaves them applied, whereas
        // SQL Server would undo them.
        if (request == 7 || request == 8)
        {
            w.Write((byte)0xE3); w.Write((ushort)11); w.Write((byte)(request + 2));
            w.Write((byte)0); w.Write((byte)8); w.Write(transaction);
        }
        Done(w, 0xFD, 0, 0);
    }

    void Rpc(byte[] msg, BinaryWriter w)
    {
        var r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
        r.BaseStream.Position = Headers(msg);
        int nameLength = r.ReadUInt16();
        // The procedure name or id is skipped unread. Every RPC runs as sp_executesql would,
        // taking the first parameter as the statement and dropping the second, its declaration
        // list, so declared types are ignored. SQL Server would instead run whichever procedure
        // was named.
        if (nameLength == 0xFFFF) r.ReadUInt16(); else r.ReadBytes(2 * nameLength);
        r.ReadUInt16();
        var values = new List<MySqlParameter>();
        while (r.BaseStream.Position < msg.Length)
        {
            string name = Encoding.Unicode.GetString(r.ReadBytes(2 * r.ReadByte()));
            r.ReadByte();
            values.Add(new MySqlParameter(name, Value(r) ?? DBNull.Value));
        }
        Execute((string)values[0].Value, values.Skip(2).ToList(), w, true);
        w.Write((byte)0x79); w.Write(0);
        Done(w, 0xFE, 0, 0);
    }

    // One parameter's TYPE_INFO and value, as SqlClient sends them; null for NULL.
    static object Value(BinaryReader r)
    {
        byte type = r.ReadByte();
        if (type == 0xE7)
        {
            bool plp = r.ReadUInt16() == 0xFFFF;
            r.ReadBytes(5);
            if (!plp)
            {
                int length = r.ReadUInt16();
                return length == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(length));
            }
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var text = new MemoryStream();
            for (int chunk; (chunk = r.ReadInt32()) > 0;) text.Write(r.ReadBytes(chunk));
            return Encoding.Unicode.GetString(text.ToArray());
        }
        r.ReadByte();
        int scale = 0;
        if (type == 0x6A || type == 0x6C) { r.ReadByte(); scale = r.ReadByte(); }
        int size = r.ReadByte();
        if (size == 0) return null;
        switch (type)
        {
            case 0x26: return size == 8 ? r.ReadInt64() : size == 4 ? r.ReadInt32() : size == 2 ? r.ReadInt16() : r.ReadByte();
            case 0x68: return r.ReadByte() != 0;
            case 0x6D: return size == 8 ? r.ReadDouble() : r.ReadSingle();
            case 0x6F:
                if (size == 4) return new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                return new DateTime(1900, 1, 1).AddDays(r.ReadInt32()).AddMilliseconds(Math.Round(r.ReadUInt32() / 0.3));
            case 0x6A:
            case 0x6C:
                bool negative = r.ReadByte() == 0;
                byte[] m = r.ReadBytes(size - 1);
                Array.Resize(ref m, 16);
                return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), negative, (byte)scale);
            // Parameter types outside these cases make the statement fail with an error reply,
            // whereas SQL Server accepts them.
            default: throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
        }
    }

    static string Rewrite(string sql)
    {
        Match top = Regex.Match(sql, @"^\s*select\s+(distinct\s+)?top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        if (top.Success) sql = "select " + top.Groups[1].Value + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " limit " + top.Groups[2].Value;
        return Regex.Replace(sql, @"(?:'[^']*'|@\w+)(?:\s*\+\s*(?:'[^']*'|@\w+))+", m => !m.Value.Contains('\'') ? m.Value
            : "concat(" + string.Join(", ", Regex.Matches(m.Value, @"'[^']*'|@\w+").Select(o => o.Value)) + ")");
    }

    void Execute(string sql, List<MySqlParameter> parameters, BinaryWriter w, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            using var com = new MySqlCommand(Rewrite(sql), db);
            com.Parameters.AddRange(parameters.ToArray());
            using var reader = com.ExecuteReader();
            bool rows = false;
            do
            {
                if (reader.FieldCount == 0) continue;
                rows = true;
                var columns = reader.GetColumnSchema();
                var types = columns.Select(TypeInfo).ToList();
                w.Write((byte)0x81); w.Write((ushort)columns.Count);
                for (int i = 0; i < columns.Count; i++)
                {
                    w.Write(0); w.Write((ushort)1); w.Write(types[i]);
                    w.Write((byte)columns[i].ColumnName.Length); w.Write(Encoding.Unicode.GetBytes(columns[i].ColumnName));
                }
                long count = 0;
                for (; reader.Read(); count++)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < columns.Count; i++) Write(w, reader.IsDBNull(i) ? null : reader.GetValue(i), types[i]);
                }
                Done(w, done, 0x11, count);
            } while (reader.NextResult());
            if (!rows) Done(w, done, 0x11, reader.RecordsAffected);
        }
        catch (Exception e) when (e is not IOException)
        {
            Error(w, e is MySqlException my ? my.Number : 50000, e.Message);
            Done(w, done, 3, 0);
        }
        if (!rpc) Done(w, 0xFD, 0, 0);
    }

    // TYPE_INFO of a result column: string -> NVARCHAR, int -> INT, long -> BIGINT, decimal -> DECIMAL,
    // double -> FLOAT, DateTime -> DATETIME, bool -> BIT; anything else as text.
    static byte[] TypeInfo(DbColumn column)
    {
        Type type = column.DataType;
        if (type == typeof(int) || type == typeof(short) || type == typeof(sbyte) || type == typeof(byte) || type == typeof(ushort)) return new byte[] { 0x26, 4 };
        if (type == typeof(long) || type == typeof(uint) || type == typeof(ulong)) return new byte[] { 0x26, 8 };
        if (type == typeof(decimal)) return new byte[] { 0x6A, 17, 38, (byte)Math.Min(column.NumericScale ?? 0, 28) };
        if (type == typeof(double) || type == typeof(float)) return new byte[] { 0x6D, 8 };
        if (type == typeof(DateTime)) return new byte[] { 0x6F, 8 };
        if (type == typeof(bool)) return new byte[] { 0x68, 1 };
        return new byte[] { 0xE7, 0x40, 0x1F }.Concat(Collation).ToArray();
    }

    static void Write(BinaryWriter w, object value, byte[] type)
    {
        if (value == null)
        {
            if (type[0] == 0xE7) w.Write((ushort)0xFFFF); else w.Write((byte)0);
            return;
        }
        switch (type[0])
        {
            case 0x26:
                w.Write(type[1]);
                if (type[1] == 4) w.Write(Convert.ToInt32(value)); else w.Write(Convert.ToInt64(value));
                break;
            case 0x6A:
                decimal d = Convert.ToDecimal(value);
                int[] bits = decimal.GetBits(decimal.Round(Math.Abs(d) * (decimal)Math.Pow(10, type[3])));
                w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
                break;
            case 0x6D: w.Write((byte)8); w.Write(Convert.ToDouble(value)); break;
            case 0x6F:
                DateTime t = Convert.ToDateTime(value);
                w.Write((byte)8); w.Write((t.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((uint)Math.Round(t.TimeOfDay.TotalMilliseconds * 0.3));
                break;
            case 0x68: w.Write((byte)1); w.Write(Convert.ToBoolean(value)); break;
            default:
                string text = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                // Text longer than 4000 characters is cut off here, whereas SQL Server returns the
                // whole value of an nvarchar(max) or text column.
                byte[] chars = Encoding.Unicode.GetBytes(text.Length > 4000 ? text.Substring(0, 4000) : text);
                w.Write((ushort)chars.Length); w.Write(chars);
                break;
        }
    }

    static void Error(BinaryWriter w, int number, string message)
    {
        byte[] text = Encoding.Unicode.GetBytes(message.Length > 2000 ? message.Substring(0, 2000) : message);
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
        w.Write(number); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)(text.Length / 2)); w.Write(text); w.Write((byte)0); w.Write((byte)0); w.Write(1);
    }

    static void Done(BinaryWriter w, byte token, ushort status, long count)
    {
        w.Write(token); w.Write(status); w.Write((ushort)0xC1); w.Write(count);
    }
}

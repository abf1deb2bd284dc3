// Stand-in for SQL Server: one client connection (see Program.cs).
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class Server
{
    /// <summary>Persian, case-insensitive: the code page in which clients send VARCHAR parameters.</summary>
    public static readonly byte[] Collation = { 0x29, 0x04, 0x10, 0x00, 0x00 };
    public const string Name = "NORTEREL-STANDIN";

    readonly TdsStream _tds;
    readonly string _dataFolder;
    SqliteConnection _db;
    string _catalog;

    public Server(TcpClient client, string dataFolder)
    {
        _tds = new TdsStream(client.GetStream());
        _dataFolder = dataFolder;
    }

    public void Run()
    {
        try
        {
            while (_tds.TryReadMessage(out byte type, out byte[] data))
            {
                switch (type)
                {
                    case PacketType.PreLogin: _tds.WriteMessage(PacketType.Reply, PreLoginReply()); break;
                    case PacketType.Login7: _tds.WriteMessage(PacketType.Reply, Login(data)); break;
                    case PacketType.SqlBatch: _tds.WriteMessage(PacketType.Reply, Batch(data)); break;
                    case PacketType.Rpc: _tds.WriteMessage(PacketType.Reply, Rpc(data)); break;
                    // An attention only gets a DONE carrying the attention flag. Each request is
                    // answered in full before the next one is read, so there is no running batch
                    // to cancel, unlike SQL Server.
                    case PacketType.Attention:
                        var w = new TokenWriter();
                        w.Done(0xFD, 0x20, 0, 0);
                        _tds.WriteMessage(PacketType.Reply, w.ToArray());
                        break;
                    default:
                        var e = new TokenWriter();
                        e.Error(40000, 16, $"request type 0x{type:X2} is not supported by this stand-in", Name);
                        e.Done(0xFD, 0x02, 0, 0);
                        _tds.WriteMessage(PacketType.Reply, e.ToArray());
                        break;
                }
            }
        }
        catch (IOException) { }
        finally { _db?.Dispose(); }
    }

    static byte[] PreLoginReply()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator; then data.
        var options = new (byte token, byte[] data)[]
        {
            (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
            (0x01, new byte[] { 0x02 }),
            (0x02, new byte[] { 0x00 }),
            (0x03, new byte[0]),
            (0x04, new byte[] { 0x00 })
        };
        var reply = new List<byte>();
        int offset = options.Length * 5 + 1;
        var data = new List<byte>();
        foreach (var (token, bytes) in options)
        {
            reply.Add(token);
            reply.Add((byte)(offset >> 8)); reply.Add((byte)offset);
            reply.Add((byte)(bytes.Length >> 8)); reply.Add((byte)bytes.Length);
            offset += bytes.Length;
            data.AddRange(bytes);
        }
        reply.Add(0xFF);
        reply.AddRange(data);
        return reply.ToArray();
    }

    /// <summary>
    /// No user name or password is checked: any login to an existing file or catalog succeeds. SQL
    /// Server authenticates the login.
    /// </summary>
    byte[] Login(byte[] data)
    {
        var r = new TokenReader(data);
        string Field(int at)
        {
            r.Position = at;
            int offset = r.UShort(), length = r.UShort();
            return Encoding.Unicode.GetString(data, offset, length * 2);
        }
        string database = Field(68);
        string attach = Field(82);
        var w = new TokenWriter();
        try
        {
            string file;
            if (attach.Length > 0)
            {
                file = attach.Replace('\\', '/');
                if (!File.Exists(file))
                    throw new SqlError(5120, $"Unable to open the physical file \"{attach}\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            }
            else
            {
                if (database.Length == 0) database = "master";
                file = Path.Combine(_dataFolder, database + ".db");
                // An unknown catalog is created from remote.sql. SQL Server instead refuses a
                // login to a database that does not exist.
                if (!File.Exists(file)) Program.CreateDatabase(file, Path.Combine(AppContext.BaseDirectory, "remote.sql"));
            }
            _db = Program.Open(file);
            _catalog = database.Length > 0 ? database : Path.GetFileNameWithoutExtension(file);
        }
        catch (SqlError error)
        {
            w.Error(error.Number, 14, error.Message, Name);
            w.Done(0xFD, 0x02, 0, 0);
            return w.ToArray();
        }
        w.EnvChange(1, _catalog, "master");
        w.Sized(0xE3, t => { t.Byte(7); t.Byte(5); t.Bytes(Collation); t.Byte(0); });
        w.EnvChange(4, _tds.PacketSize.ToString(), _tds.PacketSize.ToString());
        w.Sized(0xAD, t =>
        {
            t.Byte(1);
            t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            t.BVarChar("Microsoft SQL Server");
            t.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        });
        w.Done(0xFD, 0, 0, 0);
        return w.ToArray();
    }

    static int SkipHeaders(byte[] data)
    {
        if (data.Length < 4) return 0;
        int total = BitConverter.ToInt32(data, 0);
        return total >= 4 && total <= data.Length ? total : 0;
    }

    byte[] Batch(byte[] data)
    {
        int start = SkipHeaders(data);
        string sql = Encoding.Unicode.GetString(data, start, data.Length - start);
        var w = new TokenWriter();
        Execute(w, sql, new Dictionary<string, object>(), inProcedure: false);
        return w.ToArray();
    }

    byte[] Rpc(byte[] data)
    {
        var r = new TokenReader(data, SkipHeaders(data));
        int nameLength = r.UShort();
        string procedure = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLength);
        r.UShort();
        var parameters = new List<(string name, object value)>();
        var w = new TokenWriter();
        try
        {
            while (!r.AtEnd && r.Data[r.Position] != 0x80 && r.Data[r.Position] != 0xFF)
            {
                string name = r.BVarChar();
                r.Byte();
                parameters.Add((name.TrimStart('@').ToLowerInvariant(), Values.ReadParameter(r)));
            }
            procedure = procedure.Replace("[", "").Replace("]", "");
            if (procedure.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) procedure = procedure.Substring(4);
            if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string sql = Convert.ToString(parameters[0].value);
                Execute(w, sql, ByName(parameters.Skip(2)), inProcedure: true);
            }
            else
            {
                string body = Program.ProcedureBody(_db, procedure)
                    ?? throw new SqlError(2812, $"Could not find stored procedure '{procedure}'.");
                Execute(w, body, ByName(parameters), inProcedure: true);
            }
        }
        catch (Exception error) when (error is SqlError || error is NotSupportedException)
        {
            var sqlError = error as SqlError;
            w.Error(sqlError?.Number ?? 40000, 16, error.Message, Name);
            w.Done(0xFE, 0x02, 0, 0);
            return w.ToArray();
        }
        w.Byte(0x79);
        w.Int(0);
        w.Done(0xFE, 0, 0, 0);
        return w.ToArray();
    }

    /// <summary>The parameters by name; a name given twice is refused, as SQL Server does.</summary>
    static Dictionary<string, object> ByName(IEnumerable<(string name, object value)> parameters)
    {
        var byName = new Dictionary<string, object>();
        foreach (var (name, value) in parameters)
        {
            if (byName.ContainsKey("@" + name))
                throw new SqlError(134, $"The variable name '@{name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
            byName["@" + name] = value;
        }
        return byName;
    }

    /// <summary>Runs each statement of a batch and writes its result; stops at the first error.</summary>
    void Execute(TokenWriter w, string sql, Dictionary<string, object> parameters, bool inProcedure)
    {
        byte done = inProcedure ? (byte)0xFF : (byte)0xFD;
        List<Statement> statements;
        try { statements = TSql.Parse(sql); }
        catch (Exception error)
        {
            // Every parse failure becomes error 102 with the parser's own message. SQL Server's
            // syntax errors vary in number and also give a line.
            w.Error(102, 15, "Incorrect syntax: " + error.Message, Name);
            w.Done(done, 0x02, 0, 0);
            return;
        }
        for (int i = 0; i < statements.Count; i++)
        {
            var statement = statements[i];
            ushort more = (ushort)(i < statements.Count - 1 || inProcedure ? 0x01 : 0x00);
            try
            {
                switch (statement.Kind)
                {
                    case StatementKind.NoOp:
                        w.Done(done, more, 0, 0);
                        break;
                    case StatementKind.CreateProcedure:
                        Program.SaveProcedure(_db, statement.Procedure, statement.Sql);
                        w.Done(done, more, 0, 0);
                        break;
                    case StatementKind.Backup:
                    case StatementKind.Restore:
                        string path = statement.Target.StartsWith("@") ? Convert.ToString(parameters.GetValueOrDefault(statement.Target)) : statement.Target;
                        if (statement.Kind == StatementKind.Backup) Program.Backup(_db, path);
                        else Program.Restore(_db, path);
                        w.Done(done, more, 0, 0);
                        break;
                    default:
                        RunSql(w, statement.Sql, parameters, done, more);
                        break;
                }
            }
            catch (SqliteException error)
            {
                var mapped = SqlError.From(error);
                w.Error(mapped.Number, 16, mapped.Message, Name);
                w.Done(done, 0x02, 0, 0);
                return;
            }
            catch (SqlError error)
            {
                w.Error(error.Number, 16, error.Message, Name);
                w.Done(done, 0x02, 0, 0);
                return;
            }
        }
        if (statements.Count == 0) w.Done(done, 0, 0, 0);
    }

    void RunSql(TokenWriter w, string sql, Dictionary<string, object> parameters, byte done, ushort more)
    {
        using var command = _db.CreateCommand();
        command.CommandText = sql;
        foreach (var name in TSql.Parameters(sql))
        {
            if (!parameters.TryGetValue(name, out var value))
                throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
            // SQL Server converts a numeric string to the number it is compared with; a string
            // that reads back the same as a number is bound as one (leading zeros stay text).
            if (value is string text && System.Text.RegularExpressions.Regex.IsMatch(text, "^-?(0|[1-9][0-9]{0,17})$"))
                value = long.Parse(text);
            command.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }
        using var reader = command.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            w.Done(done, (ushort)(more | 0x10), 0xC5, Math.Max(0, reader.RecordsAffected));
            return;
        }
        var declared = new string[reader.FieldCount];
        for (int c = 0; c < reader.FieldCount; c++)
        {
            try { declared[c] = reader.GetDataTypeName(c); } catch (InvalidOperationException) { }
        }
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            rows.Add(row);
        }
        var columns = new Column[reader.FieldCount];
        for (int c = 0; c < columns.Length; c++)
        {
            string name = reader.GetName(c);
            columns[c] = new Column
            {
                // SQL Server leaves an unnamed expression's column name empty; a bracketed alias
                // keeps its name, spaces and all.
                Name = name.IndexOfAny("()+ '|*".ToCharArray()) >= 0 && !sql.Contains("[" + name + "]") ? "" : name,
                Kind = Column.FromDeclared(declared[c], rows.Select(r => r[c]))
            };
        }
        w.Byte(0x81);
        w.UShort(columns.Length);
        foreach (var column in columns) column.WriteMetadata(w);
        foreach (var row in rows)
        {
            w.Byte(0xD1);
            for (int c = 0; c < columns.Length; c++) columns[c].WriteValue(w, row[c]);
        }
        w.Done(done, (ushort)(more | 0x10), 0xC1, rows.Count);
    }
}

class SqlError : Exception
{
    public readonly int Number;

    public SqlError(int number, string message) : base(message) { Number = number; }

    public static SqlError From(SqliteException error)
    {
        string message = error.Message;
        // Numbers are chosen by matching SQLite's message text, and the message keeps SQLite's
        // wording behind a fixed prefix. SQL Server's messages instead name the constraint or
        // object in their own form.
        if (error.SqliteErrorCode == 19 && (message.Contains("UNIQUE") || message.Contains("PRIMARY KEY")))
            return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key. " + message);
        if (message.Contains("no such table"))
            return new SqlError(208, "Invalid object name. " + message);
        if (message.Contains("no such column"))
            return new SqlError(207, "Invalid column name. " + message);
        if (message.Contains("syntax error"))
            return new SqlError(102, "Incorrect syntax. " + message);
        return new SqlError(50000, message);
    }
}

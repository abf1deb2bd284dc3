// Stand-in for SQL Server (LocalDB for the local database, a remote server for the shared one),
// which can't be had here. It speaks the part of TDS that the framework's SqlClient under Mono
// uses (PRELOGIN without encryption, LOGIN7, SQL batches, RPC of sp_executesql and of stored
// procedures by name) and runs the SQL on SQLite, adapting the T-SQL forms that the programs
// send (TSql.cs).
//   serve [port] [data folder]   listens on 127.0.0.1 (default 14330, ./data)
//   make <database file> <script>  creates a database from a T-SQL schema script
// A connection with AttachDBFilename uses that file as its SQLite database; one with only a
// catalog uses <catalog>.db in the data folder, made from remote.sql when it is missing.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length == 3 && args[0] == "make")
        {
            CreateDatabase(args[1], args[2]);
            return 0;
        }
        int port = args.Length > 1 ? int.Parse(args[1]) : 14330;
        string data = Path.GetFullPath(args.Length > 2 ? args[2] : "data");
        Directory.CreateDirectory(data);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {data}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => { using (client) new Server(client, data).Run(); }) { IsBackground = true }.Start();
        }
    }

    public static SqliteConnection Open(string file)
    {
        var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, DefaultTimeout = 30, Pooling = false }.ToString());
        connection.Open();
        // Readers and a writer of other connections (the web stand-in shares the remote
        // database) do not wait for each other.
        using (var wal = connection.CreateCommand())
        {
            wal.CommandText = "PRAGMA journal_mode=WAL";
            wal.ExecuteNonQuery();
        }
        return connection;
    }

    /// <summary>Runs a T-SQL script (batches separated by GO lines) into a new database file.</summary>
    public static void CreateDatabase(string file, string script)
    {
        string temporary = file + ".new";
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(temporary)));
        File.Delete(temporary);
        using (var db = Open(temporary))
        {
            foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                foreach (var statement in TSql.Parse(batch))
                {
                    if (statement.Kind == StatementKind.CreateProcedure) SaveProcedure(db, statement.Procedure, statement.Sql);
                    else if (statement.Kind == StatementKind.Sql)
                    {
                        using var command = db.CreateCommand();
                        command.CommandText = statement.Sql;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
        SqliteConnection.ClearAllPools();
        File.Move(temporary, file, true);
    }

    public static void SaveProcedure(SqliteConnection db, string name, string body)
    {
        using var command = db.CreateCommand();
        command.CommandText = "CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT);" +
                              "INSERT OR REPLACE INTO __procedures (name, body) VALUES ($name, $body)";
        command.Parameters.AddWithValue("$name", name);
        command.Parameters.AddWithValue("$body", body);
        command.ExecuteNonQuery();
    }

    public static string ProcedureBody(SqliteConnection db, string name)
    {
        using var command = db.CreateCommand();
        command.CommandText = "SELECT body FROM __procedures WHERE name = $name";
        command.Parameters.AddWithValue("$name", name);
        try { return command.ExecuteScalar() as string; }
        catch (SqliteException) { return null; }
    }

    /// <summary>BACKUP DATABASE .. TO DISK: a copy of the database in that file.</summary>
    public static void Backup(SqliteConnection db, string path)
    {
        try
        {
            File.Delete(path);
            using var target = Open(path);
            db.BackupDatabase(target);
        }
        catch (Exception error) when (error is IOException || error is UnauthorizedAccessException || error is SqliteException)
        {
            throw new SqlError(3201, $"Cannot open backup device '{path}'. {error.Message}");
        }
        finally { SqliteConnection.ClearAllPools(); }
    }

    /// <summary>RESTORE DATABASE .. FROM DISK: the database takes the content of that file.</summary>
    public static void Restore(SqliteConnection db, string path)
    {
        if (!File.Exists(path))
            throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        var header = new byte[16];
        using (var file = File.OpenRead(path)) file.ReadExactly(header, 0, Math.Min(16, (int)file.Length));
        if (new FileInfo(path).Length == 0 || Encoding.ASCII.GetString(header) != "SQLite format 3\0")
            throw new SqlError(3254, $"The volume on device '{path}' is empty or is not a backup of a database.");
        using var source = Open(path);
        source.BackupDatabase(db);
    }
}

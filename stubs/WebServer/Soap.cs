// Stand-in for the maker's web services (see Program.cs): SOAP 1.1, document/literal, as the
// programs' WCF client (contract MeltanoWebServiceSoap) and ASMX proxy (ZalmeLioA) send it.
// Each operation does its work on the remote database (vira.db) or the files folder and answers
// in the form its caller reads.
using System.Data;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Microsoft.Data.Sqlite;
using SqlServerStandIn;

namespace WebServerStandIn;

class Soap
{
    static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    /// <summary>The licence server's answer to every activation request.</summary>
    const string Refusal = "اطلاعات فعال سازی معتبر نیست";

    readonly string _database;
    readonly string _files;
    readonly PersianCalendar _persian = new PersianCalendar();

    public Soap(string data, string files)
    {
        _database = Path.Combine(data, "vira.db");
        _files = files;
    }

    public (int status, string reply) Handle(string action, string body)
    {
        XElement call;
        try { call = XDocument.Parse(body).Root.Element(Envelope + "Body").Elements().First(); }
        catch (Exception error) { return (400, Fault("the request is not a SOAP envelope: " + error.Message)); }
        string operation = action.Length > 0 ? action.Substring(action.LastIndexOf('/') + 1) : call.Name.LocalName;
        try
        {
            object result = Invoke(operation, call);
            var response = new XElement(Tempuri + operation + "Response");
            if (result != null) response.Add(Result(operation + "Result", result));
            return (200, new XElement(Envelope + "Envelope", new XElement(Envelope + "Body", response)).ToString(SaveOptions.DisableFormatting));
        }
        catch (Exception error) when (error is not OutOfMemoryException)
        {
            return (500, Fault(error.Message));
        }
    }

    static string Fault(string message) =>
        new XElement(Envelope + "Envelope", new XElement(Envelope + "Body", new XElement(Envelope + "Fault",
            new XElement("faultcode", "soap:Server"), new XElement("faultstring", message)))).ToString();

    static XElement Result(string name, object value)
    {
        if (value is DataSet set)
        {
            var element = new XElement(Tempuri + name);
            using (var writer = element.CreateWriter()) ((IXmlSerializable)set).WriteXml(writer);
            return element;
        }
        return new XElement(Tempuri + name, value is DateTime time ? XmlConvert.ToString(time, XmlDateTimeSerializationMode.Local) : value);
    }

    static string Text(XElement call, string name) => call.Element(Tempuri + name)?.Value ?? "";

    static string[] Strings(XElement call, string name) =>
        call.Element(Tempuri + name)?.Elements().Select(e => e.Value).ToArray() ?? new string[0];

    static DataSet Set(XElement call, string name)
    {
        var set = new DataSet();
        using (var reader = call.Element(Tempuri + name).CreateReader())
        {
            reader.MoveToContent();
            ((IXmlSerializable)set).ReadXml(reader);
        }
        return set;
    }

    object Invoke(string operation, XElement call)
    {
        switch (operation)
        {
            case "GetTime": return DateTime.Now;
            case "GetTimeString":
                var (today, now, _) = PersianNow();
                return today + "," + now;
            case "Activation":
            case "GetCdCodeFromSms": return Refusal;
            case "GetImage":
                string target = Path.GetFullPath(Path.Combine(_files, "www.content.example", Text(call, "path").Replace('\\', '/')));
                if (!target.StartsWith(_files)) throw new InvalidOperationException("the path leaves the files folder");
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.WriteAllBytes(target, Convert.FromBase64String(Text(call, "image")));
                return null;
        }
        // The remaining operations change data: the client's verify code must be one it made.
        string verify = Text(call, call.Element(Tempuri + "lastVersian") != null ? "lastVersian" : "versian");
        if (!IsValidVerify(verify)) return "verify code is not valid";
        using var db = SqlServerStandIn.Program.Open(OpenDatabase());
        switch (operation)
        {
            case "InsertUserInfo":
            case "UpdateUserInfo":
                foreach (DataRow row in Set(call, "dsPassed").Tables[0].Rows)
                {
                    var values = Columns(db, "users", row);
                    values["isRegistered"] = 1L;
                    Delete(db, "users", "id", row["id"]);
                    Insert(db, "users", values);
                }
                return "True";
            case "SetTransact":
                return SetTransact(db, Text(call, "action"), Text(call, "table"), Text(call, "key"), Text(call, "value"),
                    Text(call, "versian"), Text(call, "sender"), Text(call, "classing"), Text(call, "paye"));
            case "SetNotification":
            {
                var (date, time, _) = PersianNow();
                Insert(db, "notification", new Dictionary<string, object>
                {
                    ["title"] = Text(call, "title"), ["context"] = Text(call, "context"), ["sender"] = Text(call, "sender"),
                    ["classing"] = Text(call, "classing"), ["type"] = Text(call, "type"), ["hasImage"] = Text(call, "hasImage"),
                    ["paye"] = Text(call, "paye"), ["datee"] = date, ["timee"] = time.Substring(0, 5)
                });
                return "True";
            }
            case "SaveMessage":
            {
                var data = Strings(call, "data");
                var (date, time, id) = PersianNow();
                Insert(db, "chat_message", new Dictionary<string, object>
                {
                    ["id_message"] = id, ["id_room"] = data[0], ["sender"] = data[1], ["message"] = data[2],
                    ["senderName"] = data[3], ["imageName"] = data[4], ["datee"] = date, ["timee"] = time.Substring(0, 5)
                });
                return id;
            }
            case "SynchOnlineExam":
            {
                string student = Text(call, "idStudent"), kind = Text(call, "onlineOrOfflie");
                var synced = new System.Text.StringBuilder();
                foreach (DataRow row in Set(call, "dsFromClient").Tables[0].Rows)
                {
                    var values = Columns(db, "OnlineExam_Question", row);
                    values["id_student"] = student;
                    values["kind"] = kind;
                    Insert(db, "OnlineExam_Question", values);
                    synced.Append('\'').Append(row["indexx"]).Append("',");
                }
                return synced.ToString();
            }
            case "SynchOfflineSelf":
                foreach (DataRow row in Set(call, "dsFromClient").Tables[0].Rows)
                {
                    var values = Columns(db, "OfflineExam", row);
                    values["id_student"] = Text(call, "idStudent");
                    Insert(db, "OfflineExam", values);
                }
                return "True";
            case "SaveOnlineExamResult":
            {
                var data = Strings(call, "data");
                try
                {
                    Insert(db, "Online_exam_Result", new Dictionary<string, object>
                    {
                        ["id_student"] = data[0], ["id_exam"] = data[1], ["correct"] = data[2], ["incorrect"] = data[3],
                        ["noanswer"] = data[4], ["nomrekham"] = double.Parse(data[5], CultureInfo.InvariantCulture), ["idBook"] = data[6]
                    });
                }
                catch (SqliteException error) when (error.SqliteErrorCode == 19)
                {
                    return "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'Online_exam_Result'.";
                }
                return "true";
            }
            default:
                throw new NotSupportedException($"the operation {operation} is not offered by this stand-in");
        }
    }

    string OpenDatabase()
    {
        lock (_files)
            if (!File.Exists(_database)) SqlServerStandIn.Program.CreateDatabase(_database, Path.Combine(AppContext.BaseDirectory, "remote.sql"));
        return _database;
    }

    /// <summary>The Persian date, time and a 17-digit id (yyyyMMddHHmmssfff) of now.</summary>
    (string date, string time, string id) PersianNow()
    {
        var now = DateTime.Now;
        string date = $"{_persian.GetYear(now):0000}/{_persian.GetMonth(now):00}/{_persian.GetDayOfMonth(now):00}";
        string time = now.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        return (date, time, date.Replace("/", "") + time.Replace(":", "") + now.ToString("fff", CultureInfo.InvariantCulture));
    }

    /// <summary>Six digits and three check digits made from them, as the clients make it.</summary>
    static bool IsValidVerify(string code)
    {
        if (code.Length != 9 || !code.All(char.IsDigit)) return false;
        int D(int i) => code[i] - '0';
        return D(6) == D(1) * D(4) % 10 && D(7) == D(2) * D(5) % 10 && D(8) == (D(0) + D(1) + D(2)) % 10;
    }

    /// <summary>Records a client's change for the other clients and applies it to the server's tables.</summary>
    string SetTransact(SqliteConnection db, string action, string table, string key, string value, string verify,
        string sender, string classing, string paye)
    {
        string sql = action switch
        {
            "ins" => $"INSERT INTO {table} {value}",
            "upd" => $"UPDATE {table} SET {value} WHERE {key}",
            "del" => $"DELETE {table} WHERE {key}",
            _ => null
        };
        if (sql != null)
        {
            foreach (var statement in TSql.Parse(sql).Where(s => s.Kind == StatementKind.Sql))
            {
                using var command = db.CreateCommand();
                command.CommandText = statement.Sql;
                try { command.ExecuteNonQuery(); }
                catch (SqliteException error) when (error.Message.Contains("no such table")) { }
            }
        }
        var (date, time, _) = PersianNow();
        Insert(db, "transact", new Dictionary<string, object>
        {
            ["action"] = action, ["tablee"] = table, ["keyy"] = key, ["valuee"] = value, ["verifyCode"] = verify,
            ["datee"] = date, ["timee"] = time.Substring(0, 5), ["hasImage"] = "", ["sender"] = sender,
            ["classing"] = classing, ["paye"] = paye
        });
        return "True";
    }

    /// <summary>The row's values for the columns that the server's table has.</summary>
    static Dictionary<string, object> Columns(SqliteConnection db, string table, DataRow row)
    {
        using var command = db.CreateCommand();
        command.CommandText = $"SELECT name FROM pragma_table_info('{table}')";
        var names = new List<string>();
        using (var reader = command.ExecuteReader()) while (reader.Read()) names.Add(reader.GetString(0));
        var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (DataColumn column in row.Table.Columns)
        {
            string name = names.FirstOrDefault(n => n.Equals(column.ColumnName, StringComparison.OrdinalIgnoreCase));
            if (name == null) continue;
            object value = row[column];
            values[name] = value is bool b ? (b ? 1L : 0L) : value;
        }
        return values;
    }

    static void Insert(SqliteConnection db, string table, Dictionary<string, object> values)
    {
        using var command = db.CreateCommand();
        var names = values.Keys.ToList();
        command.CommandText = $"INSERT INTO {table} ({string.Join(", ", names)}) VALUES ({string.Join(", ", names.Select((_, i) => "$p" + i))})";
        for (int i = 0; i < names.Count; i++) command.Parameters.AddWithValue("$p" + i, values[names[i]] ?? DBNull.Value);
        command.ExecuteNonQuery();
    }

    static void Delete(SqliteConnection db, string table, string key, object value)
    {
        using var command = db.CreateCommand();
        command.CommandText = $"DELETE FROM {table} WHERE {key} = $key";
        command.Parameters.AddWithValue("$key", value);
        command.ExecuteNonQuery();
    }
}

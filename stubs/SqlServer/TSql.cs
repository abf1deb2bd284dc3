// Stand-in for SQL Server: turns the T-SQL forms that the programs send into SQLite's dialect
// (see Program.cs). The programs' SQL is not changed; only what reaches SQLite is.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum StatementKind { Sql, NoOp, Backup, Restore, CreateProcedure }

class Statement
{
    public StatementKind Kind;
    public string Sql;
    public string Target;     // BACKUP/RESTORE: the disk path or @parameter
    public string Procedure;  // CREATE PROCEDURE: the name
}

static class TSql
{
    enum T { Space, String, Word, Param, Number, Punct }

    record Token(T Kind, string Text);

    /// <summary>Splits a batch into statements (';' outside literals) and adapts each one.</summary>
    public static List<Statement> Parse(string batch)
    {
        var result = new List<Statement>();
        var trimmed = StripComments(batch).Trim();
        // The parameter list between the name and AS (group 2) is dropped, and only the body is
        // kept, whereas SQL Server stores the declared parameters with their types.
        var create = Regex.Match(trimmed, @"^CREATE\s+PROC(?:EDURE)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?(.*?)\bAS\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (create.Success)
        {
            var body = Regex.Replace(create.Groups[3].Value.Trim(), @"^BEGIN\b(.*)\bEND\s*;?$", "$1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            result.Add(new Statement { Kind = StatementKind.CreateProcedure, Procedure = create.Groups[1].Value, Sql = body.Trim() });
            return result;
        }
        foreach (var text in SplitStatements(trimmed))
            result.Add(Adapt(text));
        return result;
    }

    static string StripComments(string sql)
    {
        var output = new StringBuilder();
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'')
            {
                int end = EndOfString(sql, i);
                output.Append(sql, i, end - i);
                i = end - 1;
            }
            else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
            {
                while (i < sql.Length && sql[i] != '\n') i++;
                output.Append('\n');
            }
            else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
            {
                int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                i = end < 0 ? sql.Length : end + 1;
                output.Append(' ');
            }
            else output.Append(c);
        }
        return output.ToString();
    }

    static int EndOfString(string sql, int start)
    {
        int i = start + 1;
        while (i < sql.Length)
        {
            if (sql[i] == '\'')
            {
                if (i + 1 < sql.Length && sql[i + 1] == '\'') { i += 2; continue; }
                return i + 1;
            }
            i++;
        }
        return sql.Length;
    }

    static IEnumerable<string> SplitStatements(string sql)
    {
        int start = 0;
        for (int i = 0; i < sql.Length; i++)
        {
            if (sql[i] == '\'') { i = EndOfString(sql, i) - 1; continue; }
            if (sql[i] == ';')
            {
                var part = sql.Substring(start, i - start).Trim();
                if (part.Length > 0) yield return part;
                start = i + 1;
            }
        }
        var last = sql.Substring(start).Trim();
        if (last.Length > 0) yield return last;
    }

    static Statement Adapt(string text)
    {
        // These statements are dropped without effect, whereas SQL Server switches the database or
        // changes the session's settings for them.
        if (Regex.IsMatch(text, @"^(USE\b|ALTER\s+DATABASE\b|SET\s+(NOCOUNT|ANSI_\w+|QUOTED_IDENTIFIER|DATEFORMAT)\b)", RegexOptions.IgnoreCase))
            return new Statement { Kind = StatementKind.NoOp };
        var disk = Regex.Match(text, @"^(BACKUP|RESTORE)\s+DATABASE\s+\S+\s+(?:TO|FROM)\s+DISK\s*=\s*(N?'(?:[^']|'')*'|@\w+)", RegexOptions.IgnoreCase);
        if (disk.Success)
        {
            var target = disk.Groups[2].Value;
            target = target.StartsWith("@") ? target.ToLowerInvariant() : target.TrimStart('N', 'n').Trim('\'').Replace("''", "'");
            return new Statement
            {
                Kind = disk.Groups[1].Value.Equals("BACKUP", StringComparison.OrdinalIgnoreCase) ? StatementKind.Backup : StatementKind.Restore,
                Target = target
            };
        }
        return new Statement { Kind = StatementKind.Sql, Sql = Rewrite(text) };
    }

    static List<Token> Tokenize(string sql)
    {
        var tokens = new List<Token>();
        int i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            int start = i;
            if (char.IsWhiteSpace(c))
            {
                while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                tokens.Add(new Token(T.Space, " "));
                continue;
            }
            if ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'')
            {
                i = EndOfString(sql, i + 1);
                tokens.Add(new Token(T.String, sql.Substring(start + 1, i - start - 1)));
                continue;
            }
            if (c == '\'')
            {
                i = EndOfString(sql, i);
                tokens.Add(new Token(T.String, sql.Substring(start, i - start)));
                continue;
            }
            if (c == '@')
            {
                i++;
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@')) i++;
                tokens.Add(new Token(T.Param, sql.Substring(start, i - start).ToLowerInvariant()));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                tokens.Add(new Token(T.Word, sql.Substring(start, i - start)));
                continue;
            }
            if (char.IsDigit(c))
            {
                while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                tokens.Add(new Token(T.Number, sql.Substring(start, i - start)));
                continue;
            }
            if (c == '[')
            {
                int end = sql.IndexOf(']', i);
                i = end < 0 ? sql.Length : end + 1;
                tokens.Add(new Token(T.Word, sql.Substring(start, i - start)));
                continue;
            }
            if (c == '"')
            {
                int end = sql.IndexOf('"', i + 1);
                i = end < 0 ? sql.Length : end + 1;
                tokens.Add(new Token(T.Word, sql.Substring(start, i - start)));
                continue;
            }
            i++;
            tokens.Add(new Token(T.Punct, c.ToString()));
        }
        return tokens;
    }

    static bool Is(Token t, string word) => t.Kind == T.Word && t.Text.Equals(word, StringComparison.OrdinalIgnoreCase);

    static int Next(List<Token> tokens, int i, int step = 1)
    {
        for (i += step; i >= 0 && i < tokens.Count; i += step)
            if (tokens[i].Kind != T.Space) return i;
        return -1;
    }

    static string Rewrite(string sql)
    {
        var t = Tokenize(sql);
        for (int i = 0; i < t.Count; i++)
        {
            var token = t[i];
            // Any literal 'true' or 'false' becomes 1 or 0 wherever it appears, while SQL Server
            // converts such a string only where it meets a bit value and otherwise keeps it as
            // text.
            if (token.Kind == T.String && (token.Text.Equals("'true'", StringComparison.OrdinalIgnoreCase) || token.Text.Equals("'false'", StringComparison.OrdinalIgnoreCase)))
                t[i] = new Token(T.Number, token.Text.Length == 6 ? "1" : "0");
            else if (token.Kind == T.Punct && token.Text == "+")
            {
                // Whether + concatenates is decided only by an adjacent string literal: a + b
                // between two text columns or parameters stays addition here, unlike SQL Server,
                // which goes by the operand types.
                int before = Next(t, i, -1), after = Next(t, i);
                if ((before >= 0 && t[before].Kind == T.String) || (after >= 0 && t[after].Kind == T.String))
                    t[i] = new Token(T.Punct, "||");
            }
            else if (Is(token, "ISNULL")) t[i] = new Token(T.Word, "IFNULL");
            else if (Is(token, "LEN")) t[i] = new Token(T.Word, "LENGTH");
            else if (Is(token, "SUBSTRING")) t[i] = new Token(T.Word, "substr");
            else if (Is(token, "GETDATE") && i + 2 < t.Count && t[i + 1].Text == "(" && t[i + 2].Text == ")")
            {
                t.RemoveRange(i + 1, 2);
                // The time comes back as SQLite text in local time, not as a SQL Server datetime
                // value.
                t[i] = new Token(T.Word, "datetime('now','localtime')");
            }
            else if (Is(token, "NEWID")) t[i] = new Token(T.Word, "random");
            else if (Is(token, "dbo") && i + 1 < t.Count && t[i + 1].Text == ".") { t.RemoveAt(i + 1); t.RemoveAt(i); i--; }
        }
        RewriteTop(t);
        bool createTable = RewriteCreateTable(t);
        int first = Next(t, -1);
        if (first >= 0)
        {
            int second = Next(t, first);
            if (Is(t[first], "DELETE") && second >= 0 && !Is(t[second], "FROM"))
                t.Insert(second, new Token(T.Word, "FROM "));
            else if (Is(t[first], "INSERT") && second >= 0 && !Is(t[second], "INTO"))
                t.Insert(second, new Token(T.Word, "INTO "));
        }
        var text = string.Concat(t.Select(x => x.Text));
        if (createTable)
            text = Regex.Replace(text, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)(\s+NOT\s+NULL)?\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        return NestJoins(text);
    }

    /// <summary>SELECT TOP n / TOP (n) becomes LIMIT n at the end of that SELECT's scope.</summary>
    static void RewriteTop(List<Token> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!Is(t[i], "TOP")) continue;
            int prev = Next(t, i, -1);
            if (prev < 0 || !(Is(t[prev], "SELECT") || Is(t[prev], "DISTINCT"))) continue;
            int n = Next(t, i), end;
            string count;
            if (n >= 0 && t[n].Text == "(")
            {
                int value = Next(t, n);
                end = Next(t, value);
                count = t[value].Text;
            }
            else { count = t[n].Text; end = n; }
            t.RemoveRange(i, end - i + 1);
            int depth = 0, j = i;
            for (; j < t.Count; j++)
            {
                if (t[j].Text == "(") depth++;
                else if (t[j].Text == ")") { if (depth == 0) break; depth--; }
            }
            t.Insert(j, new Token(T.Word, " LIMIT " + count + " "));
        }
    }

    /// <summary>Text columns compare without regard to case, as under SQL Server's CI collations.</summary>
    static bool RewriteCreateTable(List<Token> t)
    {
        int first = Next(t, -1);
        if (first < 0 || !Is(t[first], "CREATE")) return false;
        int second = Next(t, first);
        if (second < 0 || !Is(t[second], "TABLE")) return false;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Kind != T.Word || !Regex.IsMatch(t[i].Text, "^n?(var)?char$|^n?text$", RegexOptions.IgnoreCase)) continue;
            int end = i;
            int n = Next(t, i);
            if (n >= 0 && t[n].Text == "(")
                while (end < t.Count && t[end].Text != ")") end++;
            // SQLite's NOCASE folds only the ASCII letters A to Z, so non-ASCII letters still
            // compare by case, unlike under SQL Server's case-insensitive collations.
            t.Insert(end + 1, new Token(T.Word, " COLLATE NOCASE"));
        }
        return true;
    }

    static readonly Regex ChainedJoin = new Regex(
        @"\bJOIN\s+(\w+(?:\s+AS\s+\w+)?)\s+((?:INNER|LEFT|RIGHT)(?:\s+OUTER)?\s+JOIN\s+\w+(?:\s+AS\s+\w+)?\s+ON\s+(?:(?!\bON\b|\bJOIN\b|\bWHERE\b).)+?)\s+ON\b",
        RegexOptions.IgnoreCase | RegexOptions.Singleline);

    /// <summary>A JOIN b JOIN c ON x ON y  becomes  A JOIN (b JOIN c ON x) ON y.</summary>
    static string NestJoins(string sql)
    {
        string before;
        do
        {
            before = sql;
            sql = ChainedJoin.Replace(sql, "JOIN ($1 $2) ON", 1);
        } while (sql != before);
        return sql;
    }

    /// <summary>The @names (lower case) a statement refers to.</summary>
    public static IEnumerable<string> Parameters(string sql) =>
        Tokenize(sql).Where(x => x.Kind == T.Param).Select(x => x.Text).Distinct();
}

// Stands in for SQL Server: one database in a SQLite file, the T-SQL the program sends, and sp_PrintCheque.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

class Db : IDisposable
{
    /// <summary>
    /// Column types are only SQLite affinities here, so a value of any type or length is stored as
    /// sent, where SQL Server would convert it to the declared type or reject it.
    /// </summary>
    const string Schema = """
        CREATE TABLE IF NOT EXISTS condition(Network_Active bit, NetFolderServerName nvarchar, NetFolderNameFolder nvarchar, NetFolderUserName nvarchar, NetFolderPassWord nvarchar);
        INSERT INTO condition(Network_Active) SELECT 0 WHERE NOT EXISTS (SELECT 1 FROM condition);
        CREATE TABLE IF NOT EXISTS Cheque(ChequeCode INTEGER PRIMARY KEY, Serial nvarchar, ChBankName nvarchar, Value bigint, PersianDate nvarchar, DarVajh nvarchar, Comment nvarchar, ChequeType int);
        CREATE TABLE IF NOT EXISTS PrintCheque(PrintCode INTEGER PRIMARY KEY AUTOINCREMENT, PrintName nvarchar, SizeH real, SizeW real, MrtFileAddress nvarchar, ImgFileAddress nvarchar, IsActive bit,
            ValueInWord bit, ValueInToman bit, NegativePerPherzh bit, NegativeValue bit, PerPherzh bit, NotHavaleh bit, ValueRight nvarchar, ValueLeft nvarchar, PherazhRight nvarchar, PherazhLeft nvarchar,
            DateInWord bit, MixTomanInWord bit, RawKind int, PaperName nvarchar, IsNewCheq bit, IsPriceLeft bit);
        CREATE TABLE IF NOT EXISTS PrintChequeField(Code INTEGER PRIMARY KEY AUTOINCREMENT, FieldName nvarchar, FieldNameInReport nvarchar, FieldNameInCheque nvarchar, FieldDescription nvarchar,
            SizeH real, SizeW real, TextLeft real, TextTop real, Font nvarchar, PrintCode int, IsFix bit, Char nvarchar, CharBegin int, CharEnd int, IsHide bit);
        CREATE TABLE IF NOT EXISTS Customer(Code INTEGER PRIMARY KEY, Name nvarchar, Tel nvarchar);
        CREATE TABLE IF NOT EXISTS Part(Code INTEGER PRIMARY KEY, Name nvarchar, Price bigint);
        """;

    // The template columns that sp_PrintCheque takes as parameters of the same names (@Type 20 and 30).
    static readonly string[] Cols = ["PrintName", "SizeH", "SizeW", "MrtFileAddress", "ImgFileAddress", "IsActive", "ValueInWord", "ValueInToman",
        "NegativePerPherzh", "NegativeValue", "PerPherzh", "NotHavaleh", "ValueRight", "ValueLeft", "PherazhRight", "PherazhLeft",
        "DateInWord", "MixTomanInWord", "RawKind", "PaperName", "IsNewCheq", "IsPriceLeft"];

    static readonly Lock SchemaLock = new();
    readonly SqliteConnection c;

    public Db(string file)
    {
        c = new SqliteConnection("Data Source=" + file);
        c.Open();
        lock (SchemaLock) Execute(Schema);
    }

    public void Dispose() => c.Dispose();

    object Execute(string sql)
    {
        using var cmd = new SqliteCommand(sql, c);
        return cmd.ExecuteScalar();
    }

    public void Batch(Tokens t, string sql)
    {
        Run(t, sql, [], false);
        t.Done(0xFD, 0, 0);
    }

    public void Proc(Tokens t, string proc, List<(string Name, object Value)> ps)
    {
        int ret = 0;
        proc = Regex.Replace(proc, @"^(\[?dbo\]?\.)|[\[\]]", "", RegexOptions.IgnoreCase);
        if (proc == "sp_executesql") Run(t, (string)ps[0].Value, ps.Skip(2).ToDictionary(p => p.Name, p => p.Value), true);
        else if (proc.Equals("sp_PrintCheque", StringComparison.OrdinalIgnoreCase)) ret = PrintCheque(t, ps.ToDictionary(p => p.Name, p => p.Value, StringComparer.OrdinalIgnoreCase));
        else throw new InvalidOperationException($"Could not find stored procedure '{proc}'.");
        // Output parameters are never sent back as return-value tokens, unlike SQL Server; the
        // client gets only this return status.
        t.ReturnStatus(ret);
        t.Done(0xFE, 0, 0);
    }

    /// <summary>Runs T-SQL in SQLite, writes each result set and the count of changed rows; returns that count.</summary>
    int Run(Tokens t, string sql, Dictionary<string, object> ps, bool inProc)
    {
        byte done = (byte)(inProc ? 0xFF : 0xFD);
        // Past the changes Translate makes, the text goes to SQLite as it is, so T-SQL-only syntax
        // such as TOP, DECLARE or IF fails here where SQL Server would run it.
        using var cmd = new SqliteCommand(Translate(sql), c);
        foreach (var (k, v) in ps) cmd.Parameters.AddWithValue(k, v ?? DBNull.Value);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount > 0)
            do t.Done(done, 0x11, t.Result(r)); while (r.NextResult());
        if (r.RecordsAffected >= 0) t.Done(done, 0x11, r.RecordsAffected);
        return r.RecordsAffected;
    }

    /// <summary>
    /// Drops the dbo schema and puts ';' between statements that T-SQL lets follow each other without one
    /// (a new INSERT, UPDATE, DELETE or SELECT outside brackets, quotes and parentheses).
    /// </summary>
    static string Translate(string sql)
    {
        sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
        var sb = new StringBuilder();
        int depth = 0;
        string first = null, prev = "";
        bool values = false;
        for (int i = 0; i < sql.Length; i++)
        {
            char ch = sql[i];
            if (ch is '\'' or '"' or '[')
            {
                int j = sql.IndexOf(ch == '[' ? ']' : ch, i + 1);
                if (j < 0) j = sql.Length - 1;
                sb.Append(sql, i, j - i + 1);
                i = j;
                continue;
            }
            if (char.IsLetter(ch) && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] is '_' or '@')))
            {
                int j = i;
                while (j < sql.Length && (char.IsLetterOrDigit(sql[j]) || sql[j] == '_')) j++;
                string u = sql[i..j].ToUpperInvariant();
                if (depth == 0 && u is "INSERT" or "UPDATE" or "DELETE" or "SELECT")
                {
                    if (first != null && (u != "SELECT" || (first != "INSERT" || values) && prev is not ("UNION" or "ALL" or "EXCEPT" or "INTERSECT")))
                    {
                        sb.Append(';');
                        first = null;
                    }
                    if (first == null)
                    {
                        first = u;
                        values = false;
                    }
                }
                values |= u == "VALUES";
                prev = u;
                sb.Append(sql, i, j - i);
                i = j - 1;
                continue;
            }
            if (ch == '(') depth++;
            if (ch == ')') depth--;
            if (ch == ';') first = null;
            sb.Append(ch);
        }
        return sb.ToString();
    }

    /// <summary>The program's stored procedure for cheque templates; @Type picks the job. Returns the return value.</summary>
    int PrintCheque(Tokens t, Dictionary<string, object> p)
    {
        int Q(string sql) => Run(t, sql, p, true);
        void Fields()
        {
            if (p["@FieldQuery"] is string f && f.Trim() != "") Q(f);
        }
        switch (Convert.ToInt32(p["@Type"]))
        {
            case 10: Q("SELECT PrintCode, PrintName, SizeW, SizeH, ImgFileAddress, IsActive FROM PrintCheque"); break;
            case 13: Q("SELECT ChequeCode, Serial, ChBankName, Value, PersianDate FROM Cheque WHERE ChequeType = 2"); break;
            case 14: Q("SELECT ChequeCode, Serial, ChBankName, Value, PersianDate, DarVajh, Comment FROM Cheque WHERE ChequeCode = @Code"); break;
            case 15: Q("SELECT * FROM PrintCheque WHERE PrintCode = @PrintCode"); break;
            case 16: Q("SELECT * FROM PrintChequeField WHERE PrintCode = @PrintCode ORDER BY Code"); break;
            case 17: Q("SELECT PrintCode, PrintName FROM PrintCheque WHERE IsActive = 1"); break;
            case 18: Q("SELECT NetFolderServerName, NetFolderNameFolder, NetFolderUserName, NetFolderPassWord FROM condition"); break;
            case 19: Q("SELECT * FROM PrintCheque WHERE PrintCode <> @PrintCode AND PrintName = @FileName"); break;
            case 20:
                Q($"INSERT INTO PrintCheque({string.Join(", ", Cols)}) VALUES(@{string.Join(", @", Cols)})");
                p["@pCode"] = Execute("SELECT last_insert_rowid()");
                Fields();
                Q("SELECT @pCode AS PrintCode");
                break;
            case 30:
                Q($"UPDATE PrintCheque SET {string.Join(", ", Cols.Select(x => x + " = @" + x))} WHERE PrintCode = @PrintCode; DELETE FROM PrintChequeField WHERE PrintCode = @PrintCode");
                p["@pCode"] = p["@PrintCode"];
                Fields();
                break;
            case 31: Q("UPDATE condition SET NetFolderServerName = @ServerName, NetFolderNameFolder = @NameFolder, NetFolderUserName = @UserName, NetFolderPassWord = @PassWord"); break;
            case 40:
                Q("DELETE FROM PrintChequeField WHERE PrintCode = @PrintCode");
                return Q("DELETE FROM PrintCheque WHERE PrintCode = @PrintCode") > 0 ? 1 : 0;
            default: throw new InvalidOperationException($"sp_PrintCheque: no @Type {p["@Type"]}.");
        }
        return 0;
    }
}

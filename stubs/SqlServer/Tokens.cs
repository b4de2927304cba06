// Stands in for SQL Server: writes the TDS tokens of its answers (login, results, errors, done).
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

class Tokens
{
    /// <summary>
    /// This one collation is reported for every database and every text column, unlike SQL Server,
    /// which reports the database's own collation and each column's.
    /// </summary>
    static readonly byte[] Latin1 = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream ms = new();
    readonly BinaryWriter w;

    public Tokens() => w = new BinaryWriter(ms, Encoding.Unicode);

    public byte[] ToArray() => ms.ToArray();

    void BVar(string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }

    public void EnvChange(byte type, string now, string old)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + 2 * (now.Length + old.Length)));
        w.Write(type);
        BVar(now);
        BVar(old);
    }

    public void Collation()
    {
        w.Write((byte)0xE3);
        w.Write((ushort)8);
        w.Write((byte)7);
        w.Write((byte)5);
        w.Write(Latin1);
        w.Write((byte)0);
    }

    public void LoginAck()
    {
        const string prog = "SQLite stand-in";
        w.Write((byte)0xAD);
        w.Write((ushort)(10 + 2 * prog.Length));
        w.Write((byte)1);
        w.Write([0x74, 0, 0, 4]); // TDS 7.4
        BVar(prog);
        w.Write([16, 0, 0, 0]);
    }

    public void Done(byte token, ushort status, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write((ushort)0);
        w.Write(count);
    }

    public void ReturnStatus(int value)
    {
        w.Write((byte)0x79);
        w.Write(value);
    }

    public void Error(string msg)
    {
        const string server = "127.0.0.1";
        w.Write((byte)0xAA);
        w.Write((ushort)(14 + 2 * (msg.Length + server.Length)));
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)msg.Length);
        w.Write(Encoding.Unicode.GetBytes(msg));
        BVar(server);
        BVar("");
        w.Write(1);
    }

    /// <summary>
    /// Writes the current result set as COLMETADATA and ROWs and returns its row count. Types come from the
    /// declared column types (bit, int, bigint, real as float, the rest nvarchar(max)); a computed column takes
    /// the type of its values.
    /// </summary>
    public long Result(SqliteDataReader r)
    {
        int n = r.FieldCount;
        var decl = Enumerable.Range(0, n).Select(i => r.GetDataTypeName(i).ToUpperInvariant()).ToArray();
        var rows = new List<object[]>();
        while (r.Read())
        {
            var v = new object[n];
            r.GetValues(v);
            rows.Add(v);
        }
        var kind = new char[n];
        for (int i = 0; i < n; i++)
        {
            string d = decl[i] != "BLOB" ? decl[i] : rows.Select(x => x[i]).FirstOrDefault(x => x is not DBNull) switch { long => "INT", double => "REAL", _ => "" };
            kind[i] = d.Contains("BIT") ? 'b'
                : d.Contains("BIGINT") ? 'l'
                : d.Contains("INT") ? (rows.All(x => x[i] is not long l || l == (int)l) ? 'i' : 'l')
                : d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB") ? 'f'
                : 's';
        }
        long start = ms.Length;
        try
        {
            w.Write((byte)0x81);
            w.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                w.Write(0); // user type
                w.Write((ushort)1); // nullable
                if (kind[i] == 's')
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)0xFFFF);
                    w.Write(Latin1);
                }
                else w.Write(kind[i] switch { 'b' => new byte[] { 0x68, 1 }, 'i' => [0x26, 4], 'l' => [0x26, 8], _ => [0x6D, 8] });
                BVar(r.GetName(i));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < n; i++) Value(kind[i], row[i]);
            }
        }
        catch
        {
            ms.SetLength(start);
            throw;
        }
        return rows.Count;
    }

    void Value(char kind, object v)
    {
        var ci = CultureInfo.InvariantCulture;
        if (v is DBNull)
        {
            if (kind == 's') w.Write(ulong.MaxValue);
            else w.Write((byte)0);
            return;
        }
        switch (kind)
        {
            case 'b': // SQLite may hold 1/0 or the text True/False
                w.Write((byte)1);
                w.Write(v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, ci) != 0);
                break;
            case 'i':
                w.Write((byte)4);
                w.Write(Convert.ToInt32(v, ci));
                break;
            case 'l':
                w.Write((byte)8);
                w.Write(Convert.ToInt64(v, ci));
                break;
            case 'f':
                w.Write((byte)8);
                w.Write(Convert.ToDouble(v, ci));
                break;
            default: // PLP: total length, one chunk, terminator
                var b = Encoding.Unicode.GetBytes(Convert.ToString(v, ci));
                w.Write((long)b.Length);
                if (b.Length > 0)
                {
                    w.Write(b.Length);
                    w.Write(b);
                }
                w.Write(0);
                break;
        }
    }
}

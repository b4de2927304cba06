// Stands in for SQL Server: a TDS listener on 127.0.0.1 that serves System.Data.SqlClient and keeps each database in a SQLite file.
using System.Net;
using System.Net.Sockets;
using System.Text;

string dataDir = Path.GetFullPath(args.Length > 0 ? args[0] : "data");
int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
Directory.CreateDirectory(dataDir);
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"listening on 127.0.0.1:{port}");
while (true)
{
    var client = listener.AcceptTcpClient();
    client.NoDelay = true;
    new Thread(() => new Session(client, dataDir).Run()) { IsBackground = true }.Start();
}

/// <summary>One client connection: reads TDS messages and answers them.</summary>
class Session(TcpClient client, string dataDir)
{
    readonly NetworkStream net = client.GetStream();
    int packetSize = 4096;
    Db db;

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, m) = Read();
                var t = new Tokens();
                switch (type)
                {
                    case 0x12: // PRELOGIN: version 16.0, encryption not supported, no instance, no MARS
                        Send([0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2, 0, 0]);
                        continue;
                    case 0x10: // LOGIN7: any login; the database named in it is opened
                        string name = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
                        if (name == "") name = "master";
                        // Any database name is accepted and its file is created with the program's
                        // tables, unlike SQL Server, which refuses a login to a database that does
                        // not exist.
                        db = new Db(Path.Combine(dataDir, name + ".db"));
                        int size = BitConverter.ToInt32(m, 8);
                        t.EnvChange(1, name, "master");
                        t.Collation();
                        t.LoginAck();
                        t.EnvChange(4, size.ToString(), packetSize.ToString());
                        t.Done(0xFD, 0, 0);
                        Send(t.ToArray());
                        packetSize = size;
                        continue;
                    case 0x06: // ATTENTION: the request has been answered already; acknowledge
                        t.Done(0xFD, 0x20, 0);
                        break;
                    case 0x01: // SQL batch (RESETCONNECTION in the status needs nothing: no session state is kept)
                    case 0x03: // RPC
                        try
                        {
                            int h = BitConverter.ToInt32(m, 0); // ALL_HEADERS
                            if (type == 1) db.Batch(t, Encoding.Unicode.GetString(m, h, m.Length - h));
                            else Rpc(m, h, t);
                        }
                        catch (Exception e)
                        {
                            t.Error(e.Message);
                            t.Done((byte)(type == 1 ? 0xFD : 0xFE), 2, 0);
                        }
                        break;
                    default:
                        throw new InvalidDataException("TDS message type " + type);
                }
                Send(t.ToArray());
            }
        }
        catch (Exception e)
        {
            if (e is not (IOException or EndOfStreamException)) Console.Error.WriteLine(e);
        }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    (int, byte[]) Read()
    {
        var m = new MemoryStream();
        var h = new byte[8];
        do
        {
            net.ReadExactly(h);
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            net.ReadExactly(body);
            m.Write(body);
        } while ((h[1] & 1) == 0);
        return (h[0], m.ToArray());
    }

    void Send(byte[] d)
    {
        byte id = 1;
        int o = 0;
        do
        {
            int n = Math.Min(packetSize - 8, d.Length - o);
            var p = new byte[n + 8];
            p[0] = 4;
            p[1] = (byte)(o + n == d.Length ? 1 : 0);
            p[2] = (byte)((n + 8) >> 8);
            p[3] = (byte)(n + 8);
            p[5] = 51;
            p[6] = id++;
            Array.Copy(d, o, p, 8, n);
            net.Write(p);
            o += n;
        } while (o < d.Length);
    }

    /// <summary>RPCReqBatch: procedure name or id (10 = sp_executesql), then parameters.</summary>
    void Rpc(byte[] m, int p, Tokens t)
    {
        int nl = BitConverter.ToUInt16(m, p);
        p += 2;
        string proc = nl == 0xFFFF ? (BitConverter.ToUInt16(m, p) == 10 ? "sp_executesql" : "#" + BitConverter.ToUInt16(m, p)) : Encoding.Unicode.GetString(m, p, nl * 2);
        p += (nl == 0xFFFF ? 2 : nl * 2) + 2;
        var ps = new List<(string, object)>();
        while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF)
        {
            string name = Encoding.Unicode.GetString(m, p + 1, m[p] * 2);
            p += 1 + m[p] * 2 + 1; // name, status flags
            byte type = m[p++];
            object v;
            if (type is 0x26 or 0x68 or 0x6D) // INTN, BITN, FLTN
            {
                int len = m[p + 1];
                p += 2;
                v = len == 0 ? null
                    : type == 0x68 ? m[p] != 0
                    : type == 0x6D ? (len == 4 ? BitConverter.ToSingle(m, p) : BitConverter.ToDouble(m, p))
                    : len switch { 1 => m[p], 2 => BitConverter.ToInt16(m, p), 4 => BitConverter.ToInt32(m, p), _ => BitConverter.ToInt64(m, p) };
                p += len;
            }
            else if (type == 0xE7) // NVARCHAR: max length, collation, then the value (PLP chunks for nvarchar(max))
            {
                bool plp = BitConverter.ToUInt16(m, p) == 0xFFFF;
                p += 7;
                if (!plp)
                {
                    int len = BitConverter.ToUInt16(m, p);
                    p += 2;
                    v = len == 0xFFFF ? null : Encoding.Unicode.GetString(m, p, len);
                    if (len != 0xFFFF) p += len;
                }
                else if (BitConverter.ToUInt64(m, p) == ulong.MaxValue)
                {
                    v = null;
                    p += 8;
                }
                else
                {
                    var s = new MemoryStream();
                    p += 8;
                    for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += 4 + n) s.Write(m, p + 4, n);
                    p += 4;
                    v = Encoding.Unicode.GetString(s.ToArray());
                }
            }
            else throw new NotSupportedException($"parameter type 0x{type:X2}");
            ps.Add((name, v));
        }
        db.Proc(t, proc, ps);
    }
}

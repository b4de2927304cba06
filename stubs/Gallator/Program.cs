// Stands in for the Gallator web service: hosts IService on 127.0.0.1 and keeps what it is sent
// under its data folder, one folder per LockNumber (accounts.txt at the root: LockNumber<TAB>User<TAB>Pass).
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using IxsaLia.GallatorServiceDebug;

class GallatorService : IService
{
    public static string Root;

    static string Folder(string lockNumber)
    {
        string accounts = Path.Combine(Root, "accounts.txt");
        if (!File.Exists(accounts) || !File.ReadAllLines(accounts).Any(l => l.Split('\t')[0] == lockNumber)) return null;
        return Directory.CreateDirectory(Path.Combine(Root, lockNumber)).FullName;
    }

    static DataStatus Status(ResultCode result, string message) { return new DataStatus { Result = result, Message = message }; }

    static DataStatus NoCustomer() { return Status(ResultCode.CustomerNotFound, "customer not found"); }

    public DataStatus CheckInfo(string User, string Pass, string LockNumber)
    {
        if (Folder(LockNumber) == null) return NoCustomer();
        bool found = File.ReadAllLines(Path.Combine(Root, "accounts.txt")).Select(l => l.Split('\t'))
            .Any(f => f.Length >= 3 && f[0] == LockNumber && f[1] == User && f[2] == Pass);
        return found ? Status(ResultCode.OK, "ok") : Status(ResultCode.UserNotFound, "user not found");
    }

    public DataStatus SendZipFile(string LockNumber, DataTransfer FirstDataFile)
    {
        string dir = Folder(LockNumber);
        if (dir == null) return NoCustomer();
        File.WriteAllBytes(Path.Combine(dir, Path.GetFileName(FirstDataFile.FileName)), FirstDataFile.Data);
        return Status(ResultCode.OK, "zip file stored");
    }

    public DataStatus GetAndInsertData(string LockNumber, JsData JsData)
    {
        string dir = Folder(LockNumber);
        if (dir == null) return NoCustomer();
        File.WriteAllText(Path.Combine(dir, JsData.TableName + ".json"), JsData.Data);
        return Status(ResultCode.OK, JsData.TableName + " stored");
    }

    public string DeleteDataBase(string _TableName, string _LockNumber)
    {
        string dir = Folder(_LockNumber);
        if (dir == null) return "CustomerNotFound";
        File.Delete(Path.Combine(dir, _TableName + ".json"));
        return "OK";
    }

    public DataStatus SendBackupFile(string LockNumber, string Doreh, DataTransfer backUp)
    {
        string dir = Folder(LockNumber);
        if (dir == null) return NoCustomer();
        dir = Directory.CreateDirectory(Path.Combine(dir, "backup")).FullName;
        File.WriteAllBytes(Path.Combine(dir, Doreh + ".bak"), backUp.Data);
        File.WriteAllText(Path.Combine(dir, Doreh + ".name"), backUp.FileName);
        return Status(ResultCode.OK, "backup stored");
    }

    // No backup held (or an unknown lock): a DataTransfer whose FileName and Data are null.
    public DataTransfer GetBackupFile(string LockNumber, string Doreh)
    {
        string dir = Folder(LockNumber);
        string file = dir == null ? null : Path.Combine(dir, "backup", Doreh + ".bak");
        if (file == null || !File.Exists(file)) return new DataTransfer();
        return new DataTransfer { FileName = File.ReadAllText(Path.ChangeExtension(file, ".name")), Data = File.ReadAllBytes(file) };
    }

    public string GetAllArticles(string LockNumber, string DeviceID) { throw new NotSupportedException(); }
    public string GetArticles(string LockNumber, string CustNo) { throw new NotSupportedException(); }
    public string GetCustomers(string LockNumber) { throw new NotSupportedException(); }
    public string Login(string User, string Pass, string LockNumber, string DeviceID, string DeviceName) { throw new NotSupportedException(); }
    public string GetAllOrderAndItems(string LockNumber, string DeviceID) { throw new NotSupportedException(); }
    public string GetOrderAndItemByOrderNO(string LockNumber, string OrderNO) { throw new NotSupportedException(); }
}

static class Program
{
    // Usage: Gallator.exe <dataDir> [port]
    static void Main(string[] args)
    {
        GallatorService.Root = Directory.CreateDirectory(args[0]).FullName;
        var address = new Uri("http://127.0.0.1:" + (args.Length > 1 ? args[1] : "8733") + "/GallatorService");
        var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue, HostNameComparisonMode = HostNameComparisonMode.Exact };
        binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
        binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
        binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
        var host = new ServiceHost(typeof(GallatorService));
        host.AddServiceEndpoint(typeof(IService), binding, address);
        host.Open();
        Console.WriteLine("listening on " + address);
        Thread.Sleep(Timeout.Infinite);
    }
}

#if DEBUG
using Gallator = IxsaLia.GallatorServiceDebug;
#else
using Gallator = IxsaLia.GallatorServiceRelease;
#endif
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using jalneTix.App_Data;

namespace IxsaLia.View.ServiceManage
{
    public partial class FrmFirstConfig : Form
    {
        string _LockNumber;

        /// <summary>
        /// The tables the phone app gets, each sent as its rows in JSON.
        /// </summary>
        internal static readonly string[] Tables = { "Customer", "Part" };

        internal static string TableJson(string Table)
        {
            return JsonConvert.SerializeObject(Connection.ExecuteMyQuery("select * from " + Table));
        }

        /// <summary>
        /// The user and password from the arguments fill the boxes, where the user may correct
        /// them before sending.
        /// </summary>
        public FrmFirstConfig(string User, string Pass, string LockNumber)
        {
            InitializeComponent();
            _LockNumber = LockNumber;
            lblLockNumber.Text = LockNumber;
            txtUser.Text = User;
            txtPass.Text = Pass;
        }

        private void FrmFirstConfig_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
        }

        /// <summary>
        /// The message shown for each answer of the service.
        /// </summary>
        internal static string ResultMessage(Gallator.ResultCode Result)
        {
            switch (Result)
            {
                case Gallator.ResultCode.OK:
                    return "عملیات با موفقیت انجام شد";
                case Gallator.ResultCode.DataNotFound:
                    return "اطلاعاتی یافت نشد";
                case Gallator.ResultCode.CustomerNotFound:
                    return "شماره قفل در سرور ثبت نشده است";
                case Gallator.ResultCode.UserNotFound:
                    return "نام کاربری یا رمز عبور اشتباه است";
                case Gallator.ResultCode.MaxNumberDevice:
                    return "تعداد دستگاه ها به حداکثر رسیده است";
                default:
                    return "حداکثر تعداد دستگاه ها تعیین نشده است";
            }
        }

        /// <summary>
        /// Talks to the service with one client, closed after. It runs on a pool thread: Mono's
        /// client, called on the UI thread, may post its completion to that blocked thread and
        /// hang.
        /// </summary>
        internal static T Call<T>(Func<Gallator.ServiceClient, T> call)
        {
            return Task.Run(() =>
            {
                using (Gallator.ServiceClient client = new Gallator.ServiceClient())
                    return call(client);
            }).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Each table goes into the zip as TableName.json, the table's rows as JSON.
        /// </summary>
        private byte[] CreateZip()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create))
                {
                    foreach (string table in Tables)
                        using (StreamWriter writer = new StreamWriter(zip.CreateEntry(table + ".json").Open()))
                            writer.Write(TableJson(table));
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// IsFirst turns false only when both the check and the zip are answered OK; any other
        /// answer, or an unreachable service, leaves it as it is.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(Controls))
                return;
            try
            {
                string user = txtUser.Text, pass = txtPass.Text;
                Gallator.DataStatus status = Call(client =>
                {
                    Gallator.DataStatus check = client.CheckInfo(user, pass, _LockNumber);
                    if (check.Result != Gallator.ResultCode.OK)
                        return check;
                    return client.SendZipFile(_LockNumber, new Gallator.DataTransfer { FileName = _LockNumber + ".zip", Data = CreateZip() });
                });
                if (status.Result == Gallator.ResultCode.OK)
                {
                    IxsaLia.Properties.Settings.Default.IsFirst = false;
                    IxsaLia.Properties.Settings.Default.Save();
                }
                global::View.MyMessageBox.Show(ResultMessage(status.Result), "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", "ارتباط با سرور برقرار نشد\n" + ex.Message);
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

#if DEBUG
using Gallator = IxsaLia.GallatorServiceDebug;
#else
using Gallator = IxsaLia.GallatorServiceRelease;
#endif
using System;
using System.Windows.Forms;

namespace IxsaLia.View.ServiceManage
{
    public partial class FrmSendData : Form
    {
        string _User, _Pass, _LockNumber;
        bool _IsAutoSend;

        /// <summary>
        /// IsAutoSend starts the sending as soon as the form is shown.
        /// </summary>
        public FrmSendData(string User, string Pass, string LockNumber, bool IsAutoSend)
        {
            InitializeComponent();
            _User = User;
            _Pass = Pass;
            _LockNumber = LockNumber;
            _IsAutoSend = IsAutoSend;
            lblLockNumber.Text = LockNumber;
        }

        private void FrmSendData_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
        }

        private void FrmSendData_Shown(object sender, EventArgs e)
        {
            if (_IsAutoSend)
                SendData();
        }

        /// <summary>
        /// After the check, each table's rows on the service are deleted and sent again as JSON;
        /// one line a table tells its answer.
        /// </summary>
        private void SendData()
        {
            try
            {
                string message = FrmFirstConfig.Call(client =>
                {
                    Gallator.DataStatus status = client.CheckInfo(_User, _Pass, _LockNumber);
                    if (status.Result != Gallator.ResultCode.OK)
                        return FrmFirstConfig.ResultMessage(status.Result);
                    string result = "";
                    string[] tables = FrmFirstConfig.Tables, titles = { "طرف حساب ها", "کالاها" };
                    for (int i = 0; i < tables.Length; i++)
                    {
                        client.DeleteDataBase(tables[i], _LockNumber);
                        status = client.GetAndInsertData(_LockNumber, new Gallator.JsData { TableName = tables[i], Data = FrmFirstConfig.TableJson(tables[i]) });
                        result += titles[i] + " : " + FrmFirstConfig.ResultMessage(status.Result) + "\n";
                    }
                    return result;
                });
                global::View.MyMessageBox.Show(message, "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", "ارتباط با سرور برقرار نشد\n" + ex.Message);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            SendData();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

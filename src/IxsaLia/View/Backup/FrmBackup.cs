#if DEBUG
using Gallator = IxsaLia.GallatorServiceDebug;
#else
using Gallator = IxsaLia.GallatorServiceRelease;
#endif
using System;
using System.IO;
using System.Windows.Forms;
using IxsaLia.View.ServiceManage;
using static Controller.Enums;

namespace IxsaLia.View.Backup
{
    public partial class FrmBackup : Form
    {
        string _LockNumber, _Doreh;

        /// <summary>
        /// SendBackupData shows the file box and the send button; GetBackupData only the get
        /// button.
        /// </summary>
        public FrmBackup(string LockNumber, string Doreh, AppState state)
        {
            InitializeComponent();
            _LockNumber = LockNumber;
            _Doreh = Doreh;
            lblLockNumber.Text = LockNumber;
            lblDorehName.Text = Doreh;

            bool isSend = state == AppState.SendBackupData;
            lblFile.Visible = isSend;
            txtFile.Visible = isSend;
            btnBrowse.Visible = isSend;
            btnSend.Visible = isSend;
            btnGet.Visible = !isSend;
            lblHeader.Text = isSend ? "ارسال نسخه پشتیبان" : "دریافت نسخه پشتیبان";
            this.Text = lblHeader.Text;
        }

        private void FrmBackup_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "انتخاب فایل پشتیبان";
            dlg.Filter = "فایل پشتیبان (*.bak)|*.bak";
            if (dlg.ShowDialog() == DialogResult.OK)
                SelectFile(dlg.FileName);
        }

        internal void SelectFile(string FileName)
        {
            txtFile.Text = FileName;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(Controls))
                return;
            try
            {
                Gallator.DataTransfer backUp = new Gallator.DataTransfer { FileName = Path.GetFileName(txtFile.Text), Data = File.ReadAllBytes(txtFile.Text) };
                Gallator.DataStatus status = FrmFirstConfig.Call(client => client.SendBackupFile(_LockNumber, _Doreh, backUp));
                global::View.MyMessageBox.Show(FrmFirstConfig.ResultMessage(status.Result), "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", "ارتباط با سرور برقرار نشد\n" + ex.Message);
            }
        }

        /// <summary>
        /// No folder chosen does nothing.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            string folder = Controller.Utility.GetDirectoryPath();
            if (folder != "")
                GetBackup(folder);
        }

        /// <summary>
        /// The service answers a DataTransfer without Data when it holds no backup for the Doreh;
        /// then nothing is written.
        /// </summary>
        internal void GetBackup(string Folder)
        {
            try
            {
                Gallator.DataTransfer backUp = FrmFirstConfig.Call(client => client.GetBackupFile(_LockNumber, _Doreh));
                if (backUp.Data == null)
                {
                    global::View.MyMessageBox.Show("نسخه پشتیبانی برای این دوره وجود ندارد", "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
                    return;
                }
                string file = Folder + @"\" + Controller.Utility.CreateNameForBackup();
                File.WriteAllBytes(file, backUp.Data);
                global::View.MyMessageBox.Show("نسخه پشتیبان ذخیره شد\n" + file, "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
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

/*
 * Edits the network folder settings stored through PrintChequeCls. Loading fills the four text
 * boxes from the first row of GetNetFolderSetting. Saving runs the required-field check first,
 * then passes the boxes to UpdateNetFolderSetting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.NetConfig
{
    /// <summary>
    /// The network share that FrmSelectCheque fetches a missing template file from.
    /// </summary>
    public partial class FrmNetFolder : Form
    {
        public FrmNetFolder()
        {
            InitializeComponent();
        }

        private void FrmNetFolder_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);

            DataTable dt = PrintChequeCls.GetNetFolderSetting();
            // With no saved row, the boxes keep their empty designer text.
            if (dt.Rows.Count > 0)
            {
                txtServerName.Text = dt.Rows[0]["NetFolderServerName"].ToString();
                txtNameFolder.Text = dt.Rows[0]["NetFolderNameFolder"].ToString();
                txtUserName.Text = dt.Rows[0]["NetFolderUserName"].ToString();
                txtPassWord.Text = dt.Rows[0]["NetFolderPassWord"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(this.Controls))
                return;

            // The password is passed untrimmed, so its spaces are kept. The confirmation appears
            // only when the update returns non-null; otherwise nothing is shown.
            if (PrintChequeCls.UpdateNetFolderSetting(txtServerName.Text.Trim(), txtNameFolder.Text.Trim(), txtUserName.Text.Trim(), txtPassWord.Text) != null)
                MyMessageBox.Show("تنظیمات ذخیره شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

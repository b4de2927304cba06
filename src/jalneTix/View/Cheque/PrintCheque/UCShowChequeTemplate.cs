using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// One registered template in FrmShowRegiteredTemplate. Edit and delete are left to the form,
    /// which gets this control and reads its PrintCode.
    /// </summary>
    public partial class UCShowChequeTemplate : UserControl
    {
        public event ChequeTemplateEventHandler EditClick;
        public event ChequeTemplateEventHandler DeleteClick;

        public int PrintCode { get; private set; }

        /// <summary>
        /// Row is one row of PrintChequeCls.ShowInGrid. The picture shows only when its file is
        /// beside the exe; otherwise the box stays blank.
        /// </summary>
        public UCShowChequeTemplate(DataRow row)
        {
            InitializeComponent();
            PrintCode = Convert.ToInt32(row["PrintCode"]);
            lblName.Text = row["PrintName"].ToString();
            lblSize.Text = row["SizeW"] + " × " + row["SizeH"] + " سانتیمتر";
            chkActive.Checked = Convert.ToBoolean(row["IsActive"]);

            string img = Utility.GetExecutingAssemblyPath() + row["ImgFileAddress"];
            if (File.Exists(img))
                picCheque.Image = File.ReadAllBytes(img).byteArrayToImage();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditClick?.Invoke(this);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteClick?.Invoke(this);
        }
    }
}

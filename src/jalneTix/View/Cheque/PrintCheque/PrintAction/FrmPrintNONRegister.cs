using System;
using System.Data;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque.PrintAction
{
    public partial class FrmPrintNONRegister : Form
    {
        /// <summary>
        /// The typed cheque as one row with the columns of a registered cheque (ChequeCode -1).
        /// Stays null when the form is left by return.
        /// </summary>
        public DataTable NewCheq;

        public FrmPrintNONRegister()
        {
            InitializeComponent();
            // The date box keeps its last valid date and falls back to it on a wrong entry, so it
            // starts with today and never leaves empty.
            txtDate.Text = Controller.Utility.ConvertToPersianDate(DateTime.Now);
        }

        private void FrmPrintNONRegister_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
            Controller.ExtentionFunctions.TxtPrice(txtValue);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(Controls)) return;

            DataTable dt = new DataTable();
            dt.Columns.Add("ChequeCode", typeof(int));
            dt.Columns.Add("Serial");
            dt.Columns.Add("ChBankName");
            dt.Columns.Add("Value", typeof(long));
            dt.Columns.Add("PersianDate");
            dt.Columns.Add("DarVajh");
            dt.Columns.Add("Comment");
            dt.Rows.Add(-1, txtSerial.Text, txtBank.Text, Controller.Utility.ConvertCommaToPrice(txtValue.Text), txtDate.Text, txtDarVajh.Text, txtComment.Text);
            NewCheq = dt;
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

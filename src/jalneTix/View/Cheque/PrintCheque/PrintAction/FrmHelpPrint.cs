using System;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque.PrintAction
{
    public partial class FrmHelpPrint : Form
    {
        /// <summary>
        /// Set by the print button only; return and Escape leave it false, so nothing prints.
        /// </summary>
        public bool IsAccept;

        public FrmHelpPrint()
        {
            InitializeComponent();
        }

        private void FrmHelpPrint_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            IsAccept = true;
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

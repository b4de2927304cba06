using System;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque.PrintAction
{
    public partial class FrmGetPrintTemplate : Form
    {
        /// <summary>
        /// The PrintCode of the template the user confirmed; -1 when the form is left by return.
        /// </summary>
        public int SeletedTemplateCode = -1;

        public FrmGetPrintTemplate()
        {
            InitializeComponent();
        }

        private void FrmGetPrintTemplate_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);

            // Active templates only; nothing is picked until the user chooses one.
            cmbTemplate.DisplayMember = "PrintName";
            cmbTemplate.ValueMember = "PrintCode";
            cmbTemplate.DataSource = jalneTix.App_Data.PrintChequeCls.ShowInCombo();
            cmbTemplate.SelectedIndex = -1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(Controls)) return;

            SeletedTemplateCode = Convert.ToInt32(cmbTemplate.SelectedValue);
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

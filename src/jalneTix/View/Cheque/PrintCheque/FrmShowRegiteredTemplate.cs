using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// The registered cheque templates, one UCShowChequeTemplate each; new and edit open
    /// FrmAddChequeTemplate and the list is read again after it closes.
    /// </summary>
    public partial class FrmShowRegiteredTemplate : Form
    {
        public FrmShowRegiteredTemplate()
        {
            InitializeComponent();
        }

        private void FrmShowRegiteredTemplate_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
            ShowTemplates();
        }

        private void ShowTemplates()
        {
            while (pnlTemplates.Controls.Count > 0)
                pnlTemplates.Controls[0].Dispose();

            foreach (DataRow row in PrintChequeCls.ShowInGrid().Rows)
            {
                UCShowChequeTemplate uc = new UCShowChequeTemplate(row);
                uc.EditClick += Uc_EditClick;
                uc.DeleteClick += Uc_DeleteClick;
                pnlTemplates.Controls.Add(uc);
            }
        }

        private void Uc_EditClick(UCShowChequeTemplate uc)
        {
            FrmAddChequeTemplate frm = new FrmAddChequeTemplate(uc.PrintCode);
            frm.ShowDialog();
            ShowTemplates();
        }

        /// <summary>
        /// The control goes only when the database says a template was deleted.
        /// </summary>
        private void Uc_DeleteClick(UCShowChequeTemplate uc)
        {
            if (PrintChequeCls.DeletePrintCheque(uc.PrintCode))
                uc.Dispose();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmAddChequeTemplate frm = new FrmAddChequeTemplate();
            frm.ShowDialog();
            ShowTemplates();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

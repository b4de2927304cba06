using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque.PrintAction
{
    public partial class FrmGetFieldValue : Form
    {
        /// <summary>
        /// The fields to be typed in. Save writes each typed value into its FieldDescription,
        /// which is what FrmSelectCheque prints.
        /// </summary>
        public List<DatabaseFiled> DatabaseFileds;
        public bool IsSave;

        public FrmGetFieldValue()
        {
            InitializeComponent();
        }

        private void FrmGetFieldValue_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);

            // One row per field, in the list's order; the value starts as the field's description.
            foreach (DatabaseFiled field in DatabaseFileds)
            {
                gridField.Rows.Add(field.FieldName, field.FieldDescription);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            gridField.EndEdit();
            for (int i = 0; i < DatabaseFileds.Count; i++)
            {
                DatabaseFileds[i].FieldDescription = Convert.ToString(gridField.Rows[i].Cells["FieldValue"].Value);
            }
            IsSave = true;
            this.Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// One field standing on the cheque picture of FrmAddChequeTemplate. The user drags it to its
    /// place; its Location on the picture is the field's place, its Size the field's size.
    /// </summary>
    public partial class UCPrintField : UserControl
    {
        public event PrintFieldEventHandler FieldClick;

        public DatabaseFiled Field { get; private set; }

        Point _Down;

        public UCPrintField(DatabaseFiled field)
        {
            InitializeComponent();
            Field = field;
            lblName.Text = field.FieldName;
        }

        private void lblName_MouseDown(object sender, MouseEventArgs e)
        {
            _Down = e.Location;
        }

        /// <summary>
        /// While the left button is held the field follows the mouse, keeping the point it was
        /// taken at under the pointer.
        /// </summary>
        private void lblName_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Location = new Point(Left + e.X - _Down.X, Top + e.Y - _Down.Y);
        }

        private void lblName_Click(object sender, EventArgs e)
        {
            FieldClick?.Invoke(this);
        }
    }
}

/*
 * Shows a modal, fixed-size message dialog with one OK button. Each call builds a new form and
 * disposes it after it closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace View
{
    /// <summary>
    /// The program's right-to-left message box. Show waits until the user closes it.
    /// </summary>
    public partial class MyMessageBox : Form
    {
        /// <summary>
        /// The new modifier hides the inherited Form.Icon property, so Icon inside this class names
        /// this enum.
        /// </summary>
        public new enum Icon { Info, Warning }

        public enum MessageType { OK }

        public MyMessageBox()
        {
            InitializeComponent();
        }

        public static DialogResult Show(string text, string caption, Icon icon, MessageType type)
        {
            using (MyMessageBox frm = new MyMessageBox())
            {
                frm.Text = caption;
                frm.lblMessage.Text = text;
                // Every value except Warning, Info included, gets the information icon.
                frm.picIcon.Image = (icon == Icon.Warning ? SystemIcons.Warning : SystemIcons.Information).ToBitmap();
                return frm.ShowDialog();
            }
        }
    }
}

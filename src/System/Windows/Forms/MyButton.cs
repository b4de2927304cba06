/*
 * Button subclass whose constructor gives every instance the same flat look: border and hover
 * colors, a hand cursor, a bold font and a right-aligned image.
 */
using System.Windows.Forms;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// گسترش Button و اعمال خصوصیات پیش فرض بر آن
    /// </summary>
    public class MyButton : Button
    {
        public MyButton()
            : base()
        {
            BackColor = Color.WhiteSmoke;
            BackgroundImageLayout = ImageLayout.Stretch;
            Cursor = Cursors.Hand;
            FlatAppearance.BorderColor = Color.Teal;
            FlatAppearance.MouseDownBackColor = Color.LightCyan;
            FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            FlatStyle = FlatStyle.Flat;
            Font = new Font("B Yekan", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            ImageAlign = Drawing.ContentAlignment.MiddleRight;
            // Without this setting, visual styles would paint over the BackColor set above.
            UseVisualStyleBackColor = false;
        }
    }
}

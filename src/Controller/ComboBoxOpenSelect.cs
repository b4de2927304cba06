using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Controller
{
    /// <summary>
    /// How the user last left one combo box of a form, kept by ExtentionFunctions.AddComboBoxOpenSelected.
    /// </summary>
    public class ComboBoxOpenSelect
    {
        public ComboBox Cmb { get; set; }
        public Form Frm { get; set; }
        public bool isDrropedDown { get; set; }
        public bool isUpDown { get; set; }
        public bool isEnter { get; set; }
    }

    public class ComboBoxOpenSelectCollection
    {
        public List<ComboBoxOpenSelect> CmbOpenSelect = new List<ComboBoxOpenSelect>();

        public ComboBoxOpenSelect this[Form frm, ComboBox cmb]
        {
            get { return CmbOpenSelect.FirstOrDefault(p => p.Frm == frm && p.Cmb == cmb); }
        }
    }
}

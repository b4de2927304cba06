using System.Windows.Forms;

namespace Controller
{
    /// <summary>
    /// The saved selection of one grid, kept by ExtentionFunctions.GridSaveSelectedRow.
    /// </summary>
    public class GridSelected
    {
        public DataGridView Grid { get; set; }
        public int SelectedRow { get; set; }
        public int FirstDisplayRow { get; set; }
        public bool isTabEnter { get; set; }
    }
}

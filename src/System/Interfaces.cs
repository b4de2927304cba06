/*
 * Walks Windows Forms control trees recursively to wire default events, apply a standard grid
 * style, disable buttons, clear text boxes and check required fields, and adds helpers for grid
 * rows, report components and image file dialogs. Controls are tagged through their accessibility
 * properties: AccessibleName "." opts a grid or button out of styling or disabling, and
 * AccessibleName "1" marks a required input whose AccessibleDescription names it in the error
 * message. Checkrequirements passes one string by reference through the recursive CheckControls,
 * then shows all problems in a single message box.
 */
using Controller;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace System
{
    /// <summary>
    /// گسترش دهنده عملکردهای ویندوزفرم
    /// </summary>
    public static class Interfaces
    {
        public static List<Form> HiddenForms;

        /// <summary>
        /// اعمال رویدادهای پیشفرض بر روی کنترلها
        /// </summary>
        /// <param name="ctrl">کنترل مورد نظر</param>
        public static void GlobalInterface(Control ctrl)
        {
            // ToList takes a snapshot of the child collection before the lambda runs. Container
            // types are descended into, and each leaf control is handled by the first type check
            // it matches.
            ctrl.Controls.OfType<Control>().ToList().ForEach(x =>
            {
                if (x is GroupBox || x is Panel || x is TabControl || x is TabPage)
                    GlobalInterface(x);
                else if (x is SplitContainer)
                {
                    // Both split panels are walked so that controls on either side of the splitter
                    // get their events.
                    var Splt = x as SplitContainer;
                    GlobalInterface(Splt.Panel1);
                    GlobalInterface(Splt.Panel2);
                }
                else if (x is TextBox)
                    (x as TextBox).TextBoxEvents();
                else if (x is CheckBox)
                    (x as CheckBox).CheckBoxEvents();
                else if (x is RadioButton)
                    (x as RadioButton).RadioButtonEvents();
                else if (x is ComboBox)
                    (x as ComboBox).CmbEvents();
                else if (x is DataGridView)
                {
                    // A grid whose AccessibleName is "." keeps its designer styling.
                    if (x.AccessibleName != ".")
                        GridStyles(x as DataGridView);
                }
            });
        }

        /// <summary>
        /// نال کردن کنترلهای متنی
        /// </summary>
        /// <param name="ctrlCollection">کالکشن مورد نظر</param>
        public static void ClearTxts(Control.ControlCollection ctrlCollection)
        {
            // The recursion clears text boxes inside user controls, group boxes, panels and tab
            // controls. Other control types are left unchanged.
            var Ctrl = ctrlCollection.OfType<Control>().ToList();
            foreach (var item in Ctrl)
            {
                if (item is UserControl || item is TabControl || item is GroupBox || item is Panel)
                {
                    ClearTxts(item.Controls);
                    continue;
                }

                if (item is TextBox)
                {
                    item.Text = string.Empty;
                    continue;
                }
            }
        }

        /// <summary>
        /// Uses the same container descent as GlobalInterface, but only buttons are acted on: every
        /// reachable button is passed to DisableControl unless its AccessibleName is ".".
        /// </summary>
        public static void SetPermission(Control ctrl)
        {
            ctrl.Controls.OfType<Control>().ToList().ForEach(x =>
            {
                if (x is GroupBox || x is Panel || x is TabControl || x is TabPage)
                    SetPermission(x);
                else if (x is SplitContainer)
                {
                    var Splt = x as SplitContainer;
                    SetPermission(Splt.Panel1);
                    SetPermission(Splt.Panel2);
                }
                else if (x is Button)
                {
                    if (x.AccessibleName != ".")
                        DisableControl(x);
                }
            });
        }

        /// <summary>
        /// اعتبارسنجی کادر متن های گروه
        /// </summary>
        /// <param name="ctrlCollection">کالکشن مورد نظر</param>
        public static bool Checkrequirements(Control.ControlCollection ctrlCollection)
        {
            // CheckControls appends one line per missing field, so an empty string after the walk
            // means every required field is filled.
            string Error = string.Empty;
            CheckControls(ctrlCollection, ref Error);

            if (Error == string.Empty)
                return true;
            else
            {
                View.MyMessageBox.Show(Error, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);
                return false;
            }
        }

        /// <summary>
        /// Children are sorted by TabIndex, so messages follow tab order within each container
        /// level. For example, a required combo box at TabIndex 0 with no selection and a required
        /// text box at TabIndex 1 holding only spaces add two lines in that order.
        /// </summary>
        private static void CheckControls(Control.ControlCollection ctrlCollection, ref string text)
        {
            var Ctrl = ctrlCollection.OfType<Control>().OrderBy(p => p.TabIndex).ToList();
            foreach (var item in Ctrl)
            {
                if (item is ComboBox)
                {
                    // A hidden or disabled field is never reported. A combo box also fails when it
                    // has typed text but SelectedIndex is still -1.
                    if (item.Visible && item.Enabled && item.AccessibleName == "1" && ((item as ComboBox).SelectedIndex == -1 || item.Text == string.Empty))
                    {
                        text += " لطفا " + item.AccessibleDescription + " را انتخاب کنید \r\n";
                        continue;
                    }
                }

                else if (item is TextBox)
                {
                    // Trim makes a whitespace-only entry count as empty.
                    if (item.Visible && item.Enabled && item.AccessibleName == "1" && item.Text.Trim() == string.Empty)
                    {
                        text += " لطفا " + item.AccessibleDescription + " را وارد کنید \r\n";
                        continue;
                    }
                }
                else if (item is UserControl || item is TabControl || item is GroupBox || item is Panel || item is TabPage)
                    CheckControls(item.Controls, ref text);
            }
        }

        /// <summary>
        /// اعمال استایل پیشفرض بر کنترل گرید
        /// </summary>
        /// <param name="grid">گرید مورد نظر</param>
        public static void GridStyles(DataGridView grid)
        {
            // Clears the default selection of the first row so the grid opens without a
            // highlighted row.
            if(grid.Rows.Count != 0)
                grid.Rows[0].Selected = false;

            // Fresh style objects are created on each call, so grids never share a style instance,
            // and later changes to one grid do not affect another.
            DataGridViewCellStyle HeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle CellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle RowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle RowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle AlternatingStyle = new DataGridViewCellStyle();

            // The alternating style is assigned with no properties set.
            grid.AlternatingRowsDefaultCellStyle = AlternatingStyle;
            HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;            
            HeaderStyle.BackColor = Drawing.Color.LightBlue;            
            HeaderStyle.Font = new Drawing.Font("B Nazanin", 11.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(178)));
            HeaderStyle.ForeColor = SystemColors.WindowText;
            HeaderStyle.SelectionBackColor = Drawing.Color.FromArgb(255, 255, 255);
            HeaderStyle.SelectionForeColor = Drawing.Color.FromArgb(0, 0, 0);
            HeaderStyle.WrapMode = DataGridViewTriState.True;
            grid.ColumnHeadersDefaultCellStyle = HeaderStyle;
            CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            CellStyle.BackColor = Drawing.Color.White;
            CellStyle.Font = new Drawing.Font("B Nazanin", 11.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(178)));
            CellStyle.ForeColor = SystemColors.ControlText;
            CellStyle.SelectionBackColor = SystemColors.Highlight;
            CellStyle.SelectionForeColor = SystemColors.HighlightText;
            CellStyle.WrapMode = DataGridViewTriState.False;
            grid.DefaultCellStyle = CellStyle;
            RowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            RowHeaderStyle.BackColor = SystemColors.Control;
            RowHeaderStyle.Font = new Drawing.Font("B Nazanin", 11.25F, Drawing.FontStyle.Bold, Drawing.GraphicsUnit.Point, ((byte)(178)));
            RowHeaderStyle.ForeColor = SystemColors.WindowText;
            RowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            RowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            RowHeaderStyle.WrapMode = DataGridViewTriState.True;
            grid.RowHeadersDefaultCellStyle = RowHeaderStyle;
            RowsStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;            
            RowsStyle.SelectionForeColor = SystemColors.HighlightText;            
            grid.RowsDefaultCellStyle = RowsStyle;            
            grid.EnableHeadersVisualStyles = false;            
            // RowTemplate only affects rows created after this call. Rows already in the grid keep
            // their height.
            grid.RowTemplate.Height = 30;

        }

        /// <summary>
        /// غیرفعالسازی آیتم های فرم
        /// </summary>
        /// <param name="ctrl">آیتم مورد نظر</param>
        public static void DisableControl(object ctrl)
        {
            // The action depends on the runtime type: a button is disabled and recolored, a grid
            // column is hidden, a form is closed and a label is hidden. Any other object is
            // ignored.
            if (ctrl is Button)
            {
                (ctrl as Button).Enabled = false;
                (ctrl as Button).BackColor = System.Drawing.ColorTranslator.FromHtml("#CDDFE1");
                var Btn = ctrl as Button;
                Btn.FlatAppearance.BorderColor = Drawing.Color.Gray;
                Btn.FlatAppearance.MouseDownBackColor = Color.PowderBlue;
                Btn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            }

            else if (ctrl is DataGridViewColumn)
                (ctrl as DataGridViewColumn).Visible = false;

            else if (ctrl is Form)
                (ctrl as Form).Close();

            else if (ctrl is Label)
            {
                (ctrl as Label).Hide();
            }
        }

        /// <summary>
        /// کپی یک سطر از گرید به سطر دیگر
        /// </summary>
        /// <param name="row">سطر مورد نظر</param>
        public static DataGridViewRow CopyGridRow(DataGridViewRow row)
        {
            // DataGridViewRow.Clone copies the cells and their styles but not their values, so the
            // loop copies each value across. The returned row is not attached to any grid.
            var Row = (DataGridViewRow)row.Clone();

            for (int i = 0; i < row.Cells.Count; i++)
            {
                Row.Cells[i].Value = row.Cells[i].Value;
            }

            return Row;
        }
        /// <summary>
        /// Replaces the grid's rows with tab-separated text, one row per line. For example,
        /// "a\tb\r\nc" yields two rows: the first holds a and b, and the second holds only c. Cells
        /// beyond the grid's column count are dropped.
        /// </summary>
        public static void InsertRecentDataToGrid(DataGridView grid, string RecentData)
        {
            grid.Rows.Clear();
            // Splitting on both CR and LF with RemoveEmptyEntries means CRLF, LF and blank lines
            // never produce empty rows.
            var Rows = RecentData.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (Rows.Length == 0)
                return;
            // All rows are added first, so rows 0 to n-1 exist before the loop indexes into them.
            grid.Rows.Add(Rows.Length);
            for (int i = 0; i < Rows.Length; i++)
            {
                var Cells = Rows[i].Split(new char[] { '\t' });
                for (int j = 0; j < Cells.Length; j++)
                {
                    // This bounds check is what drops any extra tab-separated fields.
                    if (grid.ColumnCount - 1 >= j)
                        grid.Rows[i].Cells[j].Value = Cells[j];
                }
            }
        }

        public static void RemoveComponentFromReport(StiReport Report, string ComponentName)
        {
            // Only components directly on a page's Components collection are searched, and only
            // the first matching page is used. If no page holds the name, nothing is removed.
            var page = Report.Pages.OfType<StiPage>().Where(p => p.Components.OfType<StiComponent>().Any(q => q.Name == ComponentName)).FirstOrDefault();
            if (page != null)
                page.Components.Remove(Report.GetComponentByName(ComponentName));
        }

        /// <summary>
        /// انتخاب تصویر و ایجاد شیی از نوع اپن فایل دیالوگ
        /// </summary>
        public static OpenFileDialog OpenSelectPic()
        {
            // Returns the dialog itself when the user picks a file, so the caller can read
            // FileName or other properties. Cancel returns null.
            var OFD = new OpenFileDialog();
            OFD.Title = "انتخاب تصویر";
            // The first filter entry combines every listed extension, and the later entries narrow
            // the choice to one type.
            OFD.Filter = "تصاویر |*.bmp;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.ico|JPEG Files (*.jpeg)|*.jpeg|PNG Files (*.png)|*.png|JPG Files (*.jpg)|*.jpg|Bitmap Files (*.bmp)|*.bmp|Tif Files (*.tif)|*.tif|Icone Files (*.ico)|*.ico";
            if (OFD.ShowDialog() == DialogResult.OK)
                return OFD;

            return null;
        }

        /// <summary>
        /// انتخاب تصویر با اکستنشن معینی و ایجاد شیی از نوع اپن فایل دیالوگ
        /// </summary>
        public static string OpenSelectPic(string Filter)
        {
            // The caller supplies the filter in the standard "description|pattern" form. Only the
            // chosen path is returned, or null on cancel.
            var OFD = new OpenFileDialog();
            OFD.Title = "انتخاب تصویر";
            OFD.Filter = Filter;
            if (OFD.ShowDialog() == DialogResult.OK)
                return OFD.FileName;

            return null;
        }
    }
}

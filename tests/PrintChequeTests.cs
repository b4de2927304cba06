/*
 * Prints cheques end to end through job 2. Template builds a template from a database row, its
 * fields and a Stimulsoft .mrt beside the exe; Cheque inserts payable cheques. Print acts as the
 * user through FrmSelectCheque, the template picker, the field prompt and the help window. It then
 * reads the single new .txt in the printed folder, mapping each component name in the first
 * tab-separated column to the text in the fourth. Tests compare fill characters, grouped amounts,
 * words, and digits placed in boxes. Messages from other forms go into shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.View.Cheque.PrintCheque;
using jalneTix.View.Cheque.PrintCheque.PrintAction;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Xunit;

namespace IxsaLia.Tests
{
    public class PrintChequeTests
    {
        static readonly string Exe = Controller.Utility.GetExecutingAssemblyPath();
        /// <summary>
        /// Serials count up from 7000. The field is static, so it keeps rising across tests that
        /// share one database and serials never repeat.
        /// </summary>
        static int lastSerial = 7000;
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with an empty list.
        /// </summary>
        List<string> shown = new List<string>();

        public PrintChequeTests() { StandIns.SqlServer(); }

        static DatabaseFiled Field(string name, string report, string cheque, float top, string ch = "", int begin = 0, int end = 0)
        {
            return new DatabaseFiled { FieldName = name, FieldNameInReport = report, FieldNameInCheque = cheque, FieldDescription = "تهران", TextLeft = 2, TextTop = top, SizeW = 12, SizeH = 0.8f, Font = "Tahoma, 10pt", Char = ch, CharBegin = begin, CharEnd = end };
        }

        /// <summary>A template as the editor saves it: its row, its fields and its report file beside the exe.</summary>
        static string Template(string name, bool words = false, bool newCheq = false, bool priceLeft = false)
        {
            // These are the five basic fields. txtPlace has no cheque column, so its printed value
            // is the one typed into the field prompt during Print.
            var fields = new List<DatabaseFiled> { Field("در وجه", "txtVajh", "DarVajh", 2, "*", 1, 2), Field("مبلغ", "txtValue", "Value", 1, "#", 2, 1),
                Field("تاریخ", "txtSarResidDate", "PersianDate", 0.3f), Field("شرح", "txtComment", "Comment", 4), Field("محل", "txtPlace", "", 5) };
            // The words option adds three fields with the txtCb_ prefix, each fed from Value or
            // PersianDate.
            if (words)
                fields.AddRange(new[] { Field("مبلغ به حروف", "txtCb_ValueInWord", "Value", 3), Field("معادل تومان", "txtCb_ValueInToman", "Value", 3.6f), Field("تاریخ به حروف", "txtCb_DateInWord", "PersianDate", 6) });
            var report = new StiReport();
            StiPage page = report.Pages[0];
            page.Width = 17.5; page.Height = 8;
            page.Components.Add(new StiImage { Name = "imgCheque" });
            // Each text component is named after the field's FieldNameInReport, which is the key
            // the printed .txt uses.
            fields.ForEach(f => page.Components.Add(new StiText { Name = f.FieldNameInReport }));
            // New-style cheques get two panels with one 0.5-wide box per digit: 8 boxes for the
            // date without slashes (1403/07/15 gives 14030715) and 15 boxes for the amount.
            if (newCheq)
                foreach (var box in new[] { "PanelPersianDate", "PanelValue" })
                {
                    var panel = new StiPanel { Name = box, Left = 9, Top = box == "PanelValue" ? 1 : 0.3, Width = 8, Height = 0.6 };
                    for (int i = 0; i < (box == "PanelValue" ? 15 : 8); i++)
                        panel.Components.Add(new StiText { Name = box + i, Left = i * 0.5, Width = 0.5, Height = 0.6 });
                    page.Components.Add(panel);
                }
            Directory.CreateDirectory(Path.Combine(Exe, "PrintCheque"));
            report.Save(Path.Combine(Exe, "PrintCheque", name + ".mrt"));
            // Both file paths are stored relative to the exe with a leading backslash. The words
            // flag is passed for several options, and the last two arguments are newCheq and
            // priceLeft.
            PrintChequeCls.InsertScale(name, 8, 17.5f, @"\PrintCheque\" + name + ".mrt", @"\PrintCheque\" + name + ".png", true, fields, words, words, false, false, false, false,
                "", "", "", "", words, false, 9, "A4", newCheq, priceLeft);
            return name;
        }

        /// <summary>A payable cheque; returns its serial.</summary>
        static string Cheque(long value, string date)
        {
            // Pre-increment, so the first serial is 7001 and the returned string is the one just
            // inserted.
            StandIns.Execute("INSERT INTO Cheque (Serial, ChBankName, Value, PersianDate, DarVajh, Comment, ChequeType) VALUES (@p0, 'ملت', @p1, @p2, 'علی رضایی', 'اجاره', @p3)",
                (++lastSerial).ToString(), value, date, (int)Controller.Enums.ChequeType.Pardakhti);
            return lastSerial.ToString();
        }

        /// <summary>
        /// Job 2 as a user: clicks the print cell of the cheque (no serial: the unregistered button, typed
        /// by typeCheque), picks the template, types "شیراز" into the field prompt, closes the design
        /// window and accepts the help. Returns each printed text by its name.
        /// </summary>
        Dictionary<string, string> Print(string template, string serial, Action<Form> typeCheque = null)
        {
            // Files already in the printed folder are recorded first and excluded later, so only
            // this print's output is read.
            string dir = Path.Combine(Environment.CurrentDirectory, "printed");
            var before = Directory.CreateDirectory(dir).GetFiles().Select(p => p.FullName).ToList();
            Ui.Run(() => Ui.Main("2"), f =>
            {
                if (f is FrmSelectCheque)
                {
                    // Without a serial, the unregistered-cheque button is used and typeCheque
                    // fills FrmPrintNONRegister.
                    if (serial == null) Ui.Click(f, "BtnPrintNONReg");
                    else ClickPrintCell(Ui.Get<DataGridView>(f, "gridCheque"), serial);
                    f.Close();
                }
                else if (f is FrmPrintNONRegister) typeCheque(f);
                else if (f is FrmGetPrintTemplate)
                {
                    var cmb = Ui.Get<ComboBox>(f, "cmbTemplate");
                    // FindStringExact returns -1 when the name is not listed, which leaves no
                    // template selected.
                    cmb.SelectedIndex = cmb.FindStringExact(template);
                    Ui.Click(f, "btnOk");
                }
                else if (f is FrmGetFieldValue)
                {
                    Ui.Get<DataGridView>(f, "gridField").Rows[0].Cells["FieldValue"].Value = "شیراز";
                    Ui.Click(f, "btnSave");
                }
                else if (f is FrmHelpPrint) Ui.Click(f, "btnPrint");
                else { shown.Add(Ui.Message(f)); f.Close(); }
            });
            string txt = Directory.GetFiles(dir, "*.txt").Except(before).SingleOrDefault();
            // If no new .txt appears the result is an empty dictionary, which tests read as
            // nothing printed. Two new files make SingleOrDefault throw, and a duplicate name
            // makes ToDictionary throw.
            return txt == null ? new Dictionary<string, string>() : File.ReadAllLines(txt).Select(l => l.Split('\t')).ToDictionary(p => p[0], p => p[3]);
        }

        /// <summary>A mouse click on the print cell of the cheque's row, as the grid receives it.</summary>
        static void ClickPrintCell(DataGridView grid, string serial)
        {
            // Serial2 is the grid column compared with the serial; First throws if the cheque is
            // not listed.
            int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Serial2"].Value.ToString() == serial).Index;
            // The row is scrolled into view first, because GetCellDisplayRectangle returns an
            // empty rectangle for a cell that is not displayed.
            grid.FirstDisplayedScrollingRowIndex = row;
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["PrintCheque"].Index, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // The protected mouse handlers are invoked in a real click's order at the cell's
            // centre, so the grid's own hit testing turns them into a click on the PrintCheque
            // cell.
            foreach (string m in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { e });
        }

        [Fact]
        public void RegisteredChequePrintsWithFillCharacters()
        {
            var printed = Print(Template("pc-plain"), Cheque(1500000, "1403/07/15"));
            // Char "*" with CharBegin 1 and CharEnd 2 yields two stars before the payee and one
            // after. Char "#" with CharBegin 2 and CharEnd 1 yields the same pattern around the
            // amount, which is grouped by thousands.
            Assert.Equal("**علی رضایی*", printed["txtVajh"]);
            Assert.Equal("##1,500,000#", printed["txtValue"]);
            Assert.Equal("1403/07/15", printed["txtSarResidDate"]);
            Assert.Equal("اجاره", printed["txtComment"]);
            Assert.Equal("شیراز", printed["txtPlace"]);
            // Exactly one other form opens during the print, and it reports only its type name.
            Assert.Equal(new[] { "Form" }, shown);
        }

        [Fact]
        public void UnregisteredChequePrintsTypedCheque()
        {
            var printed = Print(Template("pc-typed"), null, f =>
            {
                Ui.Get<TextBox>(f, "txtDarVajh").Text = "مریم احمدی";
                Ui.Get<TextBox>(f, "txtValue").Text = "2500000";
                Ui.Get<MaskedTextBox>(f, "txtDate").Text = "1403/08/20";
                Ui.Get<TextBox>(f, "txtComment").Text = "خرید";
                Ui.Click(f, "btnSave");
            });
            Assert.Equal("**مریم احمدی*", printed["txtVajh"]);
            Assert.Equal("##2,500,000#", printed["txtValue"]);
            Assert.Equal("1403/08/20", printed["txtSarResidDate"]);
            Assert.Equal("خرید", printed["txtComment"]);
        }

        [Fact]
        public void UnregisteredChequeWithoutPayeeWarns()
        {
            // No template name is given, because the save is expected to stop at the missing payee
            // before any picker appears; the typing form is closed by the answer itself.
            var printed = Print(null, null, f =>
            {
                Ui.Get<TextBox>(f, "txtValue").Text = "2500000";
                Ui.Click(f, "btnSave");
                f.Close();
            });
            // Nothing may be printed, and exactly one message must appear: the payee warning.
            Assert.Empty(printed);
            Assert.Contains("لطفا در وجه را وارد کنید", Assert.Single(shown));
        }

        [Fact]
        public void AmountAndDateInWordsAndToman()
        {
            // 1250000 is spelled out in rials and, divided by ten, as 125000 in tomans; the date
            // 1403/07/03 is also spelled out. The double spaces belong to the expected output.
            var printed = Print(Template("pc-words", words: true), Cheque(1250000, "1403/07/03"));
            Assert.Equal("یک میلیون  و دویست و پنجاه هزار  ریال", printed["txtCb_ValueInWord"]);
            Assert.Equal("معادل یکصد و بیست و پنج هزار  تومان", printed["txtCb_ValueInToman"]);
            Assert.Equal("سوم مهر ماه سال یک هزار  و چهارصد و سه", printed["txtCb_DateInWord"]);
        }

        /// <summary>
        /// With priceLeft false, the seven digits of 1250000 fill boxes 0 to 6 and leave 7 to 14
        /// empty. With priceLeft true they fill boxes 8 to 14, aligned to the right of the 15
        /// boxes.
        /// </summary>
        [Theory]
        [InlineData(false, "1|2|5|0|0|0|0||||||||")]
        [InlineData(true, "||||||||1|2|5|0|0|0|0")]
        public void NewChequePutsDigitsInBoxes(bool priceLeft, string boxes)
        {
            var printed = Print(Template("pc-boxes-" + priceLeft, newCheq: true, priceLeft: priceLeft), Cheque(1250000, "1403/07/15"));
            // The date's eight digits, without slashes, go one per box in order.
            Assert.Equal("1|4|0|3|0|7|1|5", string.Join("|", Enumerable.Range(0, 8).Select(i => printed["PanelPersianDate" + i])));
            Assert.Equal(boxes, string.Join("|", Enumerable.Range(0, 15).Select(i => printed["PanelValue" + i])));
        }

        [Fact]
        public void PageDownInSearchMovesTheCurrentRow()
        {
            // Thirty extra cheques give the grid enough rows for PageDown to move away from the
            // first one.
            for (int i = 0; i < 30; i++) Cheque(2000 + i, "1403/02/01");
            int current = -1, selected = -1;
            Ui.Run(() => Ui.Main("2"), f =>
            {
                var grid = Ui.Get<DataGridView>(f, "gridCheque");
                // OnKeyDown is protected, so it is invoked by reflection to deliver PageDown to
                // the search box as if the key had been pressed there.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Get<TextBox>(f, "txtSearch"), new object[] { new KeyEventArgs(Keys.PageDown) });
                current = grid.CurrentRow.Index;
                selected = grid.SelectedRows[0].Index;
                f.Close();
            });
            // The selected row must have moved off row 0, and the current row must follow it.
            Assert.NotEqual(0, selected);
            Assert.Equal(selected, current);
        }

        [Fact]
        public void MissingReportFileStopsThePrint()
        {
            string name = Template("pc-missing");
            // The template row stays in the database while its .mrt is removed, so the print must
            // stop with one message and produce no file.
            File.Delete(Path.Combine(Exe, "PrintCheque", name + ".mrt"));
            var printed = Print(name, Cheque(1000, "1403/01/01"));
            Assert.Empty(printed);
            Assert.Equal(new[] { "قالب چاپ چک وجود ندارد" }, shown);
        }
    }
}

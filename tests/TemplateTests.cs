/*
 * Exercises the template editor FrmAddChequeTemplate and the template list
 * FrmShowRegiteredTemplate, opened through job 1 or directly with ShowDialog, against the database
 * from StandIns. Tests type into named controls, toggle option check boxes, move a UCPrintField on
 * pnlCheque and click save. They then read back through PrintChequeCls and, where files are
 * involved, check the picture and .mrt saved beside the exe. Insert creates bare templates for the
 * editor to open by code, and names carry a random suffix so they don't collide in the shared
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.View.Cheque.PrintCheque;
using Stimulsoft.Report;
using Xunit;

namespace IxsaLia.Tests
{
    public class TemplateTests
    {
        static string Exe = Controller.Utility.GetExecutingAssemblyPath();

        static string NewName()
        {
            return "قالب " + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        static UCPrintField Field(Form editor, string FieldNameInReport)
        {
            // Returns null when no field with that report name is on the panel, which is how a
            // removed field is detected.
            return Ui.Get<Panel>(editor, "pnlCheque").Controls.OfType<UCPrintField>().FirstOrDefault(p => p.Field.FieldNameInReport == FieldNameInReport);
        }

        static int Insert(string name, List<DatabaseFiled> fields)
        {
            // Creates a template with empty file paths and every option off, just enough for the
            // editor to open it by code or for the name to exist already.
            return PrintChequeCls.InsertScale(name, 8, 17.5f, "", "", true, fields, false, false, false, false, false, false,
                "", "", "", "", false, false, 0, "", false, false);
        }

        [Fact]
        public void NewTemplateIsSavedListedAndDeleted()
        {
            StandIns.SqlServer();
            string name = NewName(), picture = Path.Combine(Path.GetTempPath(), "cheque-test.png");
            // A blank 200 by 90 bitmap is enough for SetPicture; on save it ends up under
            // PrintCheque with the template's name, as the ImgFileAddress check shows.
            using (Bitmap bmp = new Bitmap(200, 90)) bmp.Save(picture);
            int before = 0, after = 0, left = 0;
            DataTable template = null, fields = null, deleted = null;
            Ui.Run(() => Ui.Main("1"), f =>
            {
                if (f is FrmShowRegiteredTemplate)
                {
                    FlowLayoutPanel list = Ui.Get<FlowLayoutPanel>(f, "pnlTemplates");
                    before = list.Controls.Count;
                    // btnNew opens the editor modally, so the else branch runs inside this click;
                    // when the click returns, the list already holds the new template.
                    Ui.Click(f, "btnNew");
                    after = list.Controls.Count;
                    // The new entry is found by its label, not its position, because the list also
                    // holds templates from other tests.
                    UCShowChequeTemplate uc = list.Controls.OfType<UCShowChequeTemplate>().Single(p => Ui.Get<Label>(p, "lblName").Text == name);
                    template = PrintChequeCls.GetTemplateByPrintCode(uc.PrintCode);
                    fields = PrintChequeCls.GetPrintFieldByPrintCode(uc.PrintCode);
                    // Deleting from the list must remove both its control and its database row.
                    Ui.Click(uc, "btnDelete");
                    left = list.Controls.Count;
                    deleted = PrintChequeCls.GetTemplateByPrintCode(uc.PrintCode);
                    f.Close();
                }
                else
                {
                    Ui.Get<TextBox>(f, "txtName").Text = name;
                    ((FrmAddChequeTemplate)f).SetPicture(picture);
                    Ui.Get<CheckBox>(f, "chkValueInWord").Checked = true;
                    Ui.Get<CheckBox>(f, "chkDateInWord").Checked = true;
                    // The added custom field is stored after the built-in fields as txtField1.
                    Ui.Get<TextBox>(f, "txtNewField").Text = "امضا";
                    Ui.Click(f, "btnAddField");
                    Ui.Click(f, "btnSave");
                }
            });
            Assert.Equal(before + 1, after);
            DataRow row = template.Rows[0];
            Assert.Equal(true, row["ValueInWord"]);
            Assert.Equal(true, row["DateInWord"]);
            Assert.Equal(false, row["ValueInToman"]);
            Assert.Equal(@"\PrintCheque\" + name + ".png", row["ImgFileAddress"]);
            Assert.True(File.Exists(Exe + row["ImgFileAddress"]));
            Assert.True(File.Exists(Exe + row["MrtFileAddress"]));
            // The expected order is the four fields every template gets, then the two option
            // fields that were checked, then the custom field; ValueInToman stays unchecked, so
            // its field is absent.
            Assert.Equal(new[] { "txtVajh", "txtValue", "txtSarResidDate", "txtComment", "txtCb_ValueInWord", "txtCb_DateInWord", "txtField1" },
                fields.Rows.OfType<DataRow>().Select(p => p["FieldNameInReport"].ToString()));
            Assert.Equal(before, left);
            Assert.Equal(0, deleted.Rows.Count);
        }

        [Fact]
        public void OptionBoxAddsAndRemovesItsField()
        {
            UCPrintField added = null, removed = null;
            Ui.Run(() => new FrmAddChequeTemplate().ShowDialog(), f =>
            {
                CheckBox chk = Ui.Get<CheckBox>(f, "chkNotHavaleh");
                // Checking the box adds a hidden field with no cheque column, and unchecking it
                // removes that UCPrintField again.
                chk.Checked = true;
                added = Field(f, "txtCb_NotHavaleh");
                chk.Checked = false;
                removed = Field(f, "txtCb_NotHavaleh");
                f.Close();
            });
            Assert.True(added.Field.IsHide);
            Assert.Equal("", added.Field.FieldNameInCheque);
            Assert.Null(removed);
        }

        [Fact]
        public void SecondTemplateWithTheSameNameIsRefused()
        {
            StandIns.SqlServer();
            string name = NewName(), shown = null;
            // The name already exists in the database, so saving the editor with it must show the
            // duplicate-name message and add no second row.
            Insert(name, new List<DatabaseFiled>());
            Ui.Run(() => new FrmAddChequeTemplate().ShowDialog(), f =>
            {
                if (f is FrmAddChequeTemplate)
                {
                    Ui.Get<TextBox>(f, "txtName").Text = name;
                    Ui.Click(f, "btnSave");
                    f.Close();
                }
                else
                {
                    shown = Ui.Message(f);
                    f.Close();
                }
            });
            Assert.Equal("قالبی با این نام قبلا ثبت شده است", shown);
            Assert.Equal(1, PrintChequeCls.ShowInGrid().Rows.OfType<DataRow>().Count(p => p["PrintName"].ToString() == name));
        }

        [Fact]
        public void EditorStaysOpenWhenTheDatabaseRefusesTheEdit()
        {
            StandIns.SqlServer();
            bool closedBySave = false;
            int code = Insert(NewName(), new List<DatabaseFiled>());
            try
            {
                Ui.Run(() => new FrmAddChequeTemplate(code).ShowDialog(), f =>
                {
                    if (f is FrmAddChequeTemplate)
                    {
                        // The field table is renamed inside the answer, after the editor has
                        // loaded, so that only the save meets the missing table.
                        StandIns.Execute("ALTER TABLE PrintChequeField RENAME TO PrintChequeFieldAway");
                        bool closing = false;
                        // FormClosing is hooked just before the click, so only a close caused by
                        // the save sets closing; the later f.Close happens after closedBySave has
                        // been read.
                        f.FormClosing += (s, e) => closing = true;
                        Ui.Click(f, "btnSave");
                        closedBySave = closing;
                    }
                    f.Close();
                });
            }
            finally
            {
                // Renamed back in finally, so that later tests have PrintChequeField even when
                // this one fails.
                StandIns.Execute("ALTER TABLE PrintChequeFieldAway RENAME TO PrintChequeField");
            }
            Assert.False(closedBySave);
        }

        [Fact]
        public void MovedFieldIsStoredInCm()
        {
            StandIns.SqlServer();
            string name = NewName();
            int code = Insert(name, new List<DatabaseFiled> { new DatabaseFiled { FieldName = "در وجه", FieldNameInReport = "txtVajh", FieldNameInCheque = "DarVajh", Font = "Arial, 12pt", SizeW = 5, SizeH = 0.8f, TextLeft = 1, TextTop = 1 } });
            Ui.Run(() => new FrmAddChequeTemplate(code).ShowDialog(), f =>
            {
                // Location is in pixels on the panel, and the save converts it to centimetres.
                Field(f, "txtVajh").Location = new Point(189, 76);
                Ui.Click(f, "btnSave");
            });
            // The picture shows the cheque at 96 pixels an inch.
            double left = 189 * 2.54 / 96, top = 76 * 2.54 / 96;
            DataRow field = PrintChequeCls.GetPrintFieldByPrintCode(code).Rows[0];
            Assert.Equal(left, Convert.ToDouble(field["TextLeft"]), 3);
            Assert.Equal(top, Convert.ToDouble(field["TextTop"]), 3);
            StiReport report = new StiReport();
            // The report is loaded from the template's .mrt path, so the new position must have
            // been written into the file as well.
            report.Load(Exe + @"\PrintCheque\" + name + ".mrt");
            Assert.Equal(left, report.GetComponentByName("txtVajh").Left, 3);
            Assert.Equal(top, report.GetComponentByName("txtVajh").Top, 3);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using jalneTix.App_Data;
using Controller;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// Registers a new cheque template or edits one: its row, its fields, its picture and its
    /// report in PrintCheque\ beside the exe, as FrmSelectCheque prints them.
    /// </summary>
    public partial class FrmAddChequeTemplate : Form
    {
        /// <summary>
        /// The picture is shown at the template's size, one centimetre being 96 / 2.54 pixels (real
        /// size on a 96 dpi screen). Every place and size on it goes through this scale, both ways.
        /// </summary>
        const float PxPerCm = 96 / 2.54f;

        /// <summary>
        /// FieldName, FieldNameInReport, FieldNameInCheque. The first four stand on every template;
        /// each other one comes and goes with the option box whose Tag is its report name.
        /// </summary>
        static readonly string[][] Fields =
        {
            new[] { "در وجه", "txtVajh", "DarVajh" },
            new[] { "مبلغ", "txtValue", "Value" },
            new[] { "تاریخ", "txtSarResidDate", "PersianDate" },
            new[] { "شرح", "txtComment", "Comment" },
            new[] { "مبلغ به حروف", "txtCb_ValueInWord", "Value" },
            new[] { "معادل تومان", "txtCb_ValueInToman", "Value" },
            new[] { "تاریخ به حروف", "txtCb_DateInWord", "PersianDate" },
            new[] { "txtCb_NegativePerPherzh", "txtCb_NegativePerPherzh", "Value" },
            new[] { "txtCb_NegativeValue", "txtCb_NegativeValue", "Value" },
            new[] { "txtCb_PerPherzh", "txtCb_PerPherzh", "Value" },
            new[] { "غیر قابل حواله", "txtCb_NotHavaleh", "" },
        };

        int _PrintCode;
        string _PicFile;
        int _RawKind;
        string _PaperName = "";
        UCPrintField _Selected;
        FontConverter fc = new FontConverter();

        /// <summary>
        /// PrintCode -1 makes a new template; any other edits that template.
        /// </summary>
        public FrmAddChequeTemplate(int PrintCode = -1)
        {
            InitializeComponent();
            _PrintCode = PrintCode;
        }

        private void FrmAddChequeTemplate_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);

            // With no default printer there are no papers: the size stays typed, RawKind 0.
            string printer = Utility.GetDefaultPrinter();
            if (printer != "")
                foreach (PaperSize paper in new PrinterSettings { PrinterName = printer }.PaperSizes)
                    cmbPaper.Items.Add(paper);

            if (_PrintCode == -1)
                foreach (string[] f in Fields.Take(4))
                    AddField(NewField(f[0], f[1], f[2]));
            else
                LoadTemplate();
        }

        /// <summary>
        /// Fields come first, so that ticking the option boxes finds their fields already there.
        /// Option and text columns are named as their boxes without the three-letter prefix.
        /// </summary>
        private void LoadTemplate()
        {
            DataRow row = PrintChequeCls.GetTemplateByPrintCode(_PrintCode).Rows[0];
            foreach (DataRow item in PrintChequeCls.GetPrintFieldByPrintCode(_PrintCode).Rows)
                AddField(DatabaseFiled.FromRow(item));
            txtName.Text = row["PrintName"].ToString();
            nudWidth.Value = Convert.ToDecimal(row["SizeW"]);
            nudHeight.Value = Convert.ToDecimal(row["SizeH"]);
            chkActive.Checked = Convert.ToBoolean(row["IsActive"]);
            foreach (CheckBox chk in grpOptions.Controls.OfType<CheckBox>())
                chk.Checked = row[chk.Name.Substring(3)].Equals(true);
            foreach (TextBox txt in grpOptions.Controls.OfType<TextBox>())
                txt.Text = row[txt.Name.Substring(3)].ToString();
            _RawKind = Convert.ToInt32(row["RawKind"]);
            _PaperName = row["PaperName"].ToString();

            string img = Utility.GetExecutingAssemblyPath() + row["ImgFileAddress"];
            if (File.Exists(img))
                SetPicture(img);
        }

        /// <summary>
        /// The cheque picture of the template, copied beside the exe on save. The picture button
        /// gives here what the user chose through Interfaces.OpenSelectPic.
        /// </summary>
        internal void SetPicture(string FileName)
        {
            _PicFile = FileName;
            pnlCheque.BackgroundImage = File.ReadAllBytes(FileName).byteArrayToImage();
        }

        private void btnSelectPic_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = System.Interfaces.OpenSelectPic();
            if (ofd != null)
                SetPicture(ofd.FileName);
        }

        private void cmbPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            PaperSize paper = (PaperSize)cmbPaper.SelectedItem;
            nudWidth.Value = (decimal)Utility.GetCMOfInch(paper.Width);
            nudHeight.Value = (decimal)Utility.GetCMOfInch(paper.Height);
            _RawKind = paper.RawKind;
            _PaperName = paper.PaperName;
        }

        private void nudSize_ValueChanged(object sender, EventArgs e)
        {
            pnlCheque.Size = new Size(ToPx((float)nudWidth.Value), ToPx((float)nudHeight.Value));
        }

        private static int ToPx(float cm)
        {
            return (int)Math.Round(cm * PxPerCm);
        }

        /// <summary>
        /// A new field is 5 × 0.8 cm at the left edge, below the fields already there, until the
        /// user drags it or changes it.
        /// </summary>
        private DatabaseFiled NewField(string FieldName, string FieldNameInReport, string FieldNameInCheque)
        {
            return new DatabaseFiled
            {
                FieldName = FieldName,
                FieldNameInReport = FieldNameInReport,
                FieldNameInCheque = FieldNameInCheque,
                IsHide = FieldNameInReport == "txtCb_NotHavaleh",
                Font = fc.ConvertToString(new Font("B Nazanin", 12F)),
                Char = "",
                SizeW = 5,
                SizeH = 0.8f,
                TextLeft = 0.2f,
                TextTop = 0.2f + 0.9f * (pnlCheque.Controls.Count % 8),
            };
        }

        private UCPrintField AddField(DatabaseFiled field)
        {
            UCPrintField uc = new UCPrintField(field);
            uc.Location = new Point(ToPx(field.TextLeft), ToPx(field.TextTop));
            uc.Size = new Size(ToPx(field.SizeW), ToPx(field.SizeH));
            uc.FieldClick += Uc_FieldClick;
            pnlCheque.Controls.Add(uc);
            return uc;
        }

        private UCPrintField FieldControl(string FieldNameInReport)
        {
            return pnlCheque.Controls.OfType<UCPrintField>().FirstOrDefault(p => p.Field.FieldNameInReport == FieldNameInReport);
        }

        private void RemoveField(UCPrintField uc)
        {
            if (_Selected == uc)
            {
                _Selected = null;
                grpField.Enabled = false;
            }
            uc.Dispose();
        }

        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            string[] f = Fields.First(p => p[1] == chk.Tag.ToString());
            UCPrintField uc = FieldControl(f[1]);
            if (chk.Checked && uc == null)
                AddField(NewField(f[0], f[1], f[2]));
            else if (!chk.Checked && uc != null)
                RemoveField(uc);
        }

        /// <summary>
        /// An own field has no source column: its text is fixed or typed at print time. Report
        /// names txtField1, txtField2, ... keep it apart from the others.
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e)
        {
            if (txtNewField.Text.Trim() == "")
                return;
            int n = 1;
            while (FieldControl("txtField" + n) != null)
                n++;
            Uc_FieldClick(AddField(NewField(txtNewField.Text.Trim(), "txtField" + n, "")));
            txtNewField.Text = "";
        }

        private void Uc_FieldClick(UCPrintField uc)
        {
            _Selected = uc;
            DatabaseFiled f = uc.Field;
            grpField.Enabled = true;
            lblFieldName.Text = f.FieldName;
            lblFont.Text = f.Font;
            nudFieldW.Value = (decimal)f.SizeW;
            nudFieldH.Value = (decimal)f.SizeH;
            txtChar.Text = f.Char;
            nudCharBegin.Value = f.CharBegin;
            nudCharEnd.Value = f.CharEnd;
            chkIsHide.Checked = f.IsHide;
            chkIsFix.Checked = f.IsFix;
            txtFix.Text = f.FieldDescription;
            chkIsFix.Enabled = txtFix.Enabled = btnRemoveField.Enabled = !Fields.Any(p => p[1] == f.FieldNameInReport);
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = (Font)fc.ConvertFromString(lblFont.Text);
            if (dlg.ShowDialog() == DialogResult.OK)
                lblFont.Text = fc.ConvertToString(dlg.Font);
        }

        private void btnApplyField_Click(object sender, EventArgs e)
        {
            DatabaseFiled f = _Selected.Field;
            f.Font = lblFont.Text;
            f.SizeW = (float)nudFieldW.Value;
            f.SizeH = (float)nudFieldH.Value;
            f.Char = txtChar.Text;
            f.CharBegin = (int)nudCharBegin.Value;
            f.CharEnd = (int)nudCharEnd.Value;
            f.IsHide = chkIsHide.Checked;
            f.IsFix = chkIsFix.Checked;
            f.FieldDescription = txtFix.Text;
            _Selected.Size = new Size(ToPx(f.SizeW), ToPx(f.SizeH));
        }

        private void btnRemoveField_Click(object sender, EventArgs e)
        {
            RemoveField(_Selected);
        }

        /// <summary>
        /// Picture and report are written beside the exe and stored relative to it with a leading
        /// backslash, as FrmSelectCheque appends them to the exe path; fields go in at their places
        /// on the picture, in cm.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(Controls))
                return;
            string name = txtName.Text.Trim();
            if (PrintChequeCls.IsAnyByName(_PrintCode, name).Rows.Count > 0)
            {
                global::View.MyMessageBox.Show("قالبی با این نام قبلا ثبت شده است", "", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK);
                return;
            }

            string exe = Utility.GetExecutingAssemblyPath();
            Utility.CheckDirectoryCreateIfNOT(exe + @"\PrintCheque");
            string img = "";
            if (_PicFile != null)
            {
                img = @"\PrintCheque\" + name + Path.GetExtension(_PicFile);
                // An edited template under its old name already has its picture there.
                if (_PicFile != exe + img)
                    File.Copy(_PicFile, exe + img, true);
            }
            string mrt = @"\PrintCheque\" + name + ".mrt";

            float w = (float)nudWidth.Value, h = (float)nudHeight.Value;
            List<DatabaseFiled> fields = new List<DatabaseFiled>();
            foreach (UCPrintField uc in pnlCheque.Controls.OfType<UCPrintField>())
            {
                uc.Field.TextLeft = uc.Left / PxPerCm;
                uc.Field.TextTop = uc.Top / PxPerCm;
                fields.Add(uc.Field);
            }
            SaveReport(exe + mrt, exe + img, w, h, fields);

            // A refused save has been shown to the user; the editor stays open with their work.
            bool saved;
            if (_PrintCode == -1)
                saved = PrintChequeCls.InsertScale(name, h, w, mrt, img, chkActive.Checked, fields,
                    chkValueInWord.Checked, chkValueInToman.Checked, chkNegativePerPherzh.Checked, chkNegativeValue.Checked, chkPerPherzh.Checked, chkNotHavaleh.Checked,
                    txtValueRight.Text, txtValueLeft.Text, txtPherazhRight.Text, txtPherazhLeft.Text,
                    chkDateInWord.Checked, chkMixTomanInWord.Checked, _RawKind, _PaperName, chkIsNewCheq.Checked, chkIsPriceLeft.Checked) != -1;
            else
                saved = PrintChequeCls.UpdateScale(_PrintCode, name, h, w, mrt, img, chkActive.Checked, fields,
                    chkValueInWord.Checked, chkValueInToman.Checked, chkNegativePerPherzh.Checked, chkNegativeValue.Checked, chkPerPherzh.Checked, chkNotHavaleh.Checked,
                    txtValueRight.Text, txtValueLeft.Text, txtPherazhRight.Text, txtPherazhLeft.Text,
                    chkDateInWord.Checked, chkMixTomanInWord.Checked, _RawKind, _PaperName, chkIsNewCheq.Checked, chkIsPriceLeft.Checked);
            if (saved)
                this.Close();
        }

        /// <summary>
        /// Page w × h cm with the cheque picture over it and one text per field named by its
        /// FieldNameInReport. Texts start empty, fixed ones with their text, which then prints
        /// even when the field is kept out of the print prompt. For a new cheque the date and
        /// amount fields also get a panel, "Panel" + FieldNameInCheque, of 8 and 15 even boxes
        /// that FrmSelectCheque fills with one digit each.
        /// </summary>
        private void SaveReport(string mrtFile, string imgFile, float w, float h, List<DatabaseFiled> fields)
        {
            StiReport rpt = new StiReport();
            StiPage page = rpt.Pages[0];
            page.Width = w;
            page.Height = h;
            page.Components.Add(new StiImage { Name = "ImgCheque", File = imgFile, Width = w, Height = h });
            foreach (DatabaseFiled f in fields)
            {
                page.Components.Add(NewText(f.FieldNameInReport, f.IsFix ? f.FieldDescription : "", f.Font, f.TextLeft, f.TextTop, f.SizeW, f.SizeH));
                if (chkIsNewCheq.Checked && (f.FieldNameInReport == "txtSarResidDate" || f.FieldNameInReport == "txtValue"))
                {
                    int count = f.FieldNameInReport == "txtValue" ? 15 : 8;
                    StiPanel panel = new StiPanel { Name = "Panel" + f.FieldNameInCheque, Left = f.TextLeft, Top = f.TextTop, Width = f.SizeW, Height = f.SizeH };
                    for (int i = 0; i < count; i++)
                        panel.Components.Add(NewText(panel.Name + i, "", f.Font, f.SizeW / count * i, 0, f.SizeW / count, f.SizeH));
                    page.Components.Add(panel);
                }
            }
            rpt.Save(mrtFile);
        }

        private StiText NewText(string Name, string Text, string Font, double Left, double Top, double Width, double Height)
        {
            return new StiText { Name = Name, Text = Text, Font = (Font)fc.ConvertFromString(Font), Left = Left, Top = Top, Width = Width, Height = Height };
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

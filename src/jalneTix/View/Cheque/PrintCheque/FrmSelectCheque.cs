/*
 * Lists cheques in a grid and, depending on the FormState passed in, either returns the row the
 * user picks or fills a cheque print template and prints it. On load the grid is bound to a table
 * read through PrintChequeCls, and the search box filters that same table into a copy. Both
 * selection and search rely on the shared field Dt, so ShowCheques must run before either.
 * Printing starts from the grid's print column or from the unregistered-cheque button, and both go
 * through PrintChequeAction. That method chooses a template, merges template fields with cheque
 * data or user-typed values, lays out the Stimulsoft report and prints it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report;
using jalneTix.App_Data;
using Controller;
using jalneTix.View.Cheque.PrintCheque.PrintAction;

namespace jalneTix.View.Cheque.PrintCheque
{
    public partial class FrmSelectCheque : Form
    {
        /// <summary>
        /// Backing field for SelectedCheque; it stays null until SelectCheque finds a matching row
        /// in Select state.
        /// </summary>
        DataRow _SelectedCheque;
        /// <summary>
        /// Callers read this after the form closes; null means nothing was chosen, for example when
        /// Escape closed the form.
        /// </summary>
        public DataRow SelectedCheque
        {
            get { return _SelectedCheque; }
            set { _SelectedCheque = value; }
        }
        /// <summary>
        /// Set once in the constructor; SelectCheque checks for Select and the print-column click
        /// checks for Print.
        /// </summary>
        FormState _State;

        /// <summary>
        /// Print state shows the print column and the unregistered-cheque button and changes the
        /// header text. Any other state hides both and moves the return button from 295,34 to
        /// 368,34, into the space the hidden 142-pixel button would have shared with it.
        /// </summary>
        public FrmSelectCheque(FormState state)
        {
            InitializeComponent();
            _State = state;

            if (state == FormState.Print)
            {
                PrintCheque.Visible = true;
            }
            else
            {
                PrintCheque.Visible = false;
            }
            if (state == FormState.Print)
            {
                BtnPrintNONReg.Visible = true;
            }
            else
            {
                BtnPrintNONReg.Visible = false;
                btnReturn.Location = new Point(368, 34);
            }

            if (state == FormState.Print)
            {
                lblHeader.Text = "چاپ چک پرداختی";
            }

        }
        /// <summary>
        /// Handles Escape and Enter before the focused grid sees them, and returns true so the key
        /// goes no further. In Print state, Enter still reaches SelectCheque, which does nothing
        /// there, so the key is swallowed with no effect.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            if (keyData == (Keys.Enter))
            {
                SelectCheque();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// UISetting runs before ShowCheques, so the value format and the search and selection
        /// helpers are attached before any data is bound.
        /// </summary>
        private void FrmSelectCheque_Load(object sender, EventArgs e)
        {
            UISetting();
            ShowCheques();
        }
        private void UISetting()
        {
            // With "#,###", 1500000 shows as 1,500,000 and a zero value shows as an empty cell.
            // This is display only, because the bound data keeps the raw number.
            gridCheque.Columns["Value2"].DefaultCellStyle.Format = "#,###";
            Controller.ExtentionFunctions.TxtSearch(txtSearch, gridCheque);
            Controller.ExtentionFunctions.GridSaveSelectedRow(gridCheque, true);

            System.Interfaces.GlobalInterface(this);

            gridCheque.AutoGenerateColumns = false;

        }
        /// <summary>
        /// The full unfiltered cheque table. Search filters copies of it, and SelectCheque looks
        /// rows up in it.
        /// </summary>
        DataTable Dt;
        private void ShowCheques()
        {
            // AutoGenerateColumns is set to false before binding, so only the designer columns
            // appear, matched by DataPropertyName.
            Dt = jalneTix.App_Data.PrintChequeCls.ShowChequeForPrintCheque();

            gridCheque.AutoGenerateColumns = false;
            gridCheque.DataSource = Dt;
        }

        private void gridCheque_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectCheque();
        }

        /// <summary>
        /// Runs only in Select state and only when the grid has a current row.
        /// </summary>
        private void SelectCheque()
        {
            if (gridCheque.CurrentRow != null && _State == FormState.Select)
            {
                // Reads the code from the hidden ChequeCode column, which stays in the row even
                // though it is not shown.
                string Code = gridCheque.CurrentRow.Cells["ChequeCode"].Value.ToString();
                // Looks the code up in the full Dt instead of using the grid's bound row, so the
                // returned row belongs to Dt even when a filtered copy is on screen. Codes are
                // compared as strings, and if none matches the result is null.
                _SelectedCheque = Dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["ChequeCode"].ToString() == Code);
                this.Close();
            }
        }
        /// <summary>
        /// Code -1 means an unregistered cheque, whose data comes in newCheq. Any other Code loads
        /// that cheque's fields from the database. The first dialog picks a template, and a result
        /// of -1 means the user chose none, so nothing happens.
        /// </summary>
        private void PrintChequeAction(int Code = -1, DataTable newCheq = null)
        {
            FrmGetPrintTemplate template = new FrmGetPrintTemplate();
            template.ShowDialog();

            if (template.SeletedTemplateCode != -1)
            {
                DataTable dtCheq = null;

                if (Code != -1)
                {
                    dtCheq = jalneTix.App_Data.PrintChequeCls.ShowChequeForPrintChequeField(Code);
                }
                else
                {
                    dtCheq = newCheq;
                }

                // A null table, from the lookup or from the caller, ends the print quietly.
                if (dtCheq == null) return;

                // Projects the template row into typed settings. IsNewCheq and IsPriceLeft default
                // to false when the column is DBNull, and IsNewCheq is parsed from its string
                // form.
                var templateInfo = PrintChequeCls.GetTemplateByPrintCode(template.SeletedTemplateCode)
                                                .Rows.OfType<DataRow>().Select(p => new
                                                {
                                                    PrintCode = Convert.ToInt32(p["PrintCode"]),
                                                    PrintName = p["PrintName"].ToString(),
                                                    SizeH = Convert.ToSingle(p["SizeH"]),
                                                    SizeW = Convert.ToSingle(p["SizeW"]),
                                                    MrtFileAddress = p["MrtFileAddress"].ToString(),
                                                    ImgFileAddress = p["ImgFileAddress"].ToString(),
                                                    IsActive = Convert.ToBoolean(p["IsActive"]),
                                                    ValueInWord = Convert.ToBoolean(p["ValueInWord"]),
                                                    ValueInToman = Convert.ToBoolean(p["ValueInToman"]),
                                                    NegativePerPherzh = Convert.ToBoolean(p["NegativePerPherzh"]),
                                                    NegativeValue = Convert.ToBoolean(p["NegativeValue"]),
                                                    PerPherzh = Convert.ToBoolean(p["PerPherzh"]),
                                                    NotHavaleh = Convert.ToBoolean(p["NotHavaleh"]),
                                                    ValueRight = p["ValueRight"].ToString(),
                                                    ValueLeft = p["ValueLeft"].ToString(),
                                                    PherazhRight = p["PherazhRight"].ToString(),
                                                    PherazhLeft = p["PherazhLeft"].ToString(),
                                                    DateInWord = Convert.ToBoolean(p["DateInWord"]),
                                                    MixTomanInWord = Convert.ToBoolean(p["MixTomanInWord"]),
                                                    RawKind = Convert.ToInt16(p["RawKind"]),
                                                    PaperName = p["PaperName"].ToString(),
                                                    IsNewCheq = p["IsNewCheq"] != DBNull.Value ? Convert.ToBoolean(p["IsNewCheq"].ToString()) : false,
                                                    IsPriceLeft = p["IsPriceLeft"] != DBNull.Value ? Convert.ToBoolean(p["IsPriceLeft"]) : false
                                                })
                                                .ToList().FirstOrDefault();

                // The template's field rows, in the order the query returns them.
                List<DataRow> FieldList = PrintChequeCls.GetPrintFieldByPrintCode(template.SeletedTemplateCode)
                                                .Rows.OfType<DataRow>().ToList();

                // Each field gets a sequential Code starting at 0 in list order, so three fields
                // get 0, 1 and 2.
                List<DatabaseFiled> DBFileds = new List<DatabaseFiled>();
                int code = 0;
                foreach (DataRow item in FieldList)
                {
                    DatabaseFiled field = DatabaseFiled.FromRow(item);
                    field.Code = code++;
                    DBFileds.Add(field);
                }

                // For an unregistered cheque, the payee and comment fields are bound to newCheq's
                // DarVajh and Comment columns. Giving them a FieldNameInCheque keeps them out of
                // the manual-entry list below and sends them through the cheque-field loop, where
                // dtCheq is newCheq.
                if(Code == -1)
                {
                    var newCheqField = DBFileds.FirstOrDefault(p => p.FieldNameInReport == "txtVajh" || p.FieldName.Contains("وجه"));
                    if(newCheqField != null)
                    {
                        newCheqField.FieldDescription = newCheq.Rows[0]["DarVajh"].ToString();
                        newCheqField.FieldNameInCheque = "DarVajh";
                    }

                    // Only a non-fixed field is taken for the comment, so a fixed description is
                    // never overwritten.
                    newCheqField = DBFileds.FirstOrDefault(p => p.IsFix == false && (p.FieldNameInReport == "txtComment" || p.FieldName.Contains("شرح")));
                    if (newCheqField != null)
                    {
                        newCheqField.FieldDescription = newCheq.Rows[0]["Comment"].ToString();
                        newCheqField.FieldNameInCheque = "Comment";
                    }
                }


                // Stays null when every visible field is bound to a cheque column, and the null
                // lets printing go ahead with no prompt.
                FrmGetFieldValue fieldForm = null;

                // Visible fields with no cheque column, meaning values the user has to type in
                // FrmGetFieldValue.
                var noDatabase = DBFileds.Where(p => p.IsHide == false && p.FieldNameInCheque == "").ToList();
                if (noDatabase.Count > 0)
                {
                    fieldForm = new FrmGetFieldValue();
                    fieldForm.DatabaseFileds = noDatabase;
                    fieldForm.ShowDialog();
                }

                // Printing goes on when no prompt was needed, or when the prompt was saved.
                if (fieldForm == null || fieldForm.IsSave == true)
                {

                    string exeFilePath = Controller.Utility.GetExecutingAssemblyPath();
                    // The template address is appended straight to the executable path with no
                    // separator added, so the stored address must carry its own.
                    string mrtFile = exeFilePath + templateInfo.MrtFileAddress;

                    if (!File.Exists(mrtFile))
                    {
                        // When the local template file is missing and the IsNet setting is on, the
                        // code looks for the file in a shared network folder.
                        if (IxsaLia.Properties.Settings.Default.IsNet == true)  //--Download From Net Server
                        {
                            DataTable dtNetAddress = PrintChequeCls.GetNetFolderSetting();

                            try
                            {
                                // Server, folder and credentials come from the first row of the
                                // network settings. A missing row throws, and the catch below
                                // reports it.
                                string netFolderServerName = dtNetAddress.Rows[0]["NetFolderServerName"].ToString();
                                string netFolderNameFolder = dtNetAddress.Rows[0]["NetFolderNameFolder"].ToString();
                                string netFolderUserName = dtNetAddress.Rows[0]["NetFolderUserName"].ToString();
                                string netFolderPassWord = dtNetAddress.Rows[0]["NetFolderPassWord"].ToString();

                                new Company.Security.ImpersonateUser(netFolderUserName, netFolderPassWord, netFolderServerName); // Impersonate as user with network folder READ/WRITE access
                                string[] netPathResult = System.IO.Directory.GetDirectories(@"\\" + netFolderServerName + @"\" + netFolderNameFolder);

                                // UNC path built as two backslashes, the server, one backslash,
                                // the folder, then the template address.
                                string netMrtFile = @"\\" + netFolderServerName + @"\" + netFolderNameFolder + templateInfo.MrtFileAddress;

                                if (File.Exists(netMrtFile))
                                {
                                    // A found network template is copied to the local path that
                                    // was checked above.
                                    File.Copy(netMrtFile, mrtFile);
                                }
                                else
                                {
                                    global::View.MyMessageBox.Show("قالب چاپ چک وجود ندارد", "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
                                    return;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any failure here, in the settings, access, listing or copy, is
                                // shown to the user together with the exception message.
                                global::View.MyMessageBox.Show("ارتباط با سرور برقرار نشد\n" + ex.Message, "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
                            }
                        }
                        else
                        {
                            global::View.MyMessageBox.Show("قالب چاپ چک وجود ندارد", "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK);
                            return;
                        }
                        return;
                    }

                    StiReport rptCheque = new StiReport();

                    rptCheque.Load(mrtFile);

                    // The first page is resized to the template size rounded to one decimal, for
                    // example 8.46 becomes 8.5.
                    var rptPage = rptCheque.Pages[0];
                    rptPage.Width = Math.Round(templateInfo.SizeW, 1);
                    rptPage.Height = Math.Round(templateInfo.SizeH, 1);

                    // The first image component holds the cheque picture. It is stretched to the
                    // page size and loaded from the executable path plus the template's image
                    // address.
                    var rptImgChq = rptCheque.GetComponents().OfType<Stimulsoft.Report.Components.StiImage>().FirstOrDefault();
                    rptImgChq.Width = rptPage.Width;
                    rptImgChq.Height = rptPage.Height;
                    rptImgChq.File = Controller.Utility.GetExecutingAssemblyPath() + templateInfo.ImgFileAddress;
                    
                    // All text components, collected once and reused below to look components up
                    // by name.
                    List<Stimulsoft.Report.Components.StiText> rptTxts = rptCheque.GetComponents().OfType<Stimulsoft.Report.Components.StiText>().ToList();

                    FontConverter fc = new FontConverter();
                    // Each text whose name matches a field's FieldNameInReport takes that field's
                    // font, parsed from its string form, along with its position and size.
                    foreach (var txt in rptTxts)
                    {
                        var df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == txt.Name);
                        if (df != null)
                        {
                            txt.Font = (Font)fc.ConvertFromString(df.Font);
                            txt.Top = df.TextTop;
                            txt.Left = df.TextLeft;
                            txt.Height = df.SizeH;
                            txt.Width = df.SizeW;
                        }
                    }

                    // Typed values are wrapped in CharEnd copies of the fill character before and
                    // CharBegin copies after.
                    foreach (var field in noDatabase)
                    {
                        var rptTxt = rptTxts.FirstOrDefault(p => p.Name == field.FieldNameInReport);
                        if (rptTxt != null)
                        {
                            rptTxt.Text = CreateStringChar(field.Char, field.CharEnd) + field.FieldDescription + CreateStringChar(field.Char, field.CharBegin);
                        }
                    }

                    // Fields bound to a cheque column. The loop also records value and date for
                    // the word, toman and check-box texts that follow.
                    var chequeFields = DBFileds.Where(p => p.FieldNameInCheque != "").ToList();
                    long value = 0;
                    string date = "";
                    foreach (var field in chequeFields)
                    {
                        //---Chcek new CHeque
                        if (templateInfo.IsNewCheq == true && (field.FieldNameInReport == "txtSarResidDate" || field.FieldNameInReport == "txtValue"))
                        {
                            var rPanel = rptCheque.GetComponents().OfType<Stimulsoft.Report.Components.StiPanel>().FirstOrDefault(p => p.Name == "Panel" + field.FieldNameInCheque);

                            if (field.FieldNameInReport == "txtSarResidDate")
                            {
                                date = dtCheq.Rows[0][field.FieldNameInCheque].ToString();
                                // Slashes are removed and the remaining characters fill the
                                // panel's text boxes in order. The panel needs at least one box
                                // per character.
                                string stDate = date.Replace("/", "");

                                var rPanelTxts = rPanel.Components.OfType<Stimulsoft.Report.Components.StiText>().ToList();
                                for (int i = 0; i < stDate.Length; i++)
                                {
                                    rPanelTxts[i].Text = stDate[i].ToString();
                                }
                            }
                            else if (field.FieldNameInReport == "txtValue")
                            {
                                // Also sets value for the later texts.
                                value = Convert.ToInt64(dtCheq.Rows[0][field.FieldNameInCheque]);
                                string stvalue = value.ToString();
                                var rPanelTxts = rPanel.Components.OfType<Stimulsoft.Report.Components.StiText>().ToList();
                                {
                                    // IsPriceLeft reverses the boxes and writes digits from the
                                    // last one, which right-aligns the number. For 1500000, seven
                                    // digits, the final 0 goes into the panel's last box. Without
                                    // it, the first digit goes into the first box.
                                    if (templateInfo.IsPriceLeft == true)
                                    {
                                        rPanelTxts.Reverse();
                                        int j = 0;
                                        for (int i = stvalue.Length - 1; i >= 0; i--)
                                        {
                                            rPanelTxts[j].Text = stvalue[i].ToString();
                                            j++;
                                        }
                                    }
                                    else
                                    {
                                        for (int i = 0; i < stvalue.Length; i++)
                                        {
                                            rPanelTxts[i].Text = stvalue[i].ToString();
                                        }
                                    }
                                }
                            }

                            // Skips normal text handling for these two fields.
                            continue;
                        }

                        var rptTxt = rptTxts.FirstOrDefault(p => p.Name == field.FieldNameInReport);
                        if (rptTxt != null)
                        {
                            // The amount text is CharBegin fill, then ValueLeft, then the
                            // formatted price, then ValueRight reversed ("abc" becomes "cba"),
                            // then CharEnd fill. That fill order is the opposite of the other
                            // fields.
                            if (field.FieldNameInCheque == "Value")
                            {
                                rptTxt.Text = CreateStringChar(field.Char, field.CharBegin) + templateInfo.ValueLeft +
                                                Controller.Utility.ConvertToPrice(Convert.ToInt64(dtCheq.Rows[0][field.FieldNameInCheque])) +
                                                    new string(templateInfo.ValueRight.Reverse().ToArray()) +
                                                    CreateStringChar(field.Char, field.CharEnd);
                                value = Convert.ToInt64(dtCheq.Rows[0][field.FieldNameInCheque]);
                            }
                            else if (field.FieldNameInCheque == "PersianDate")
                            {
                                // Keeps the date for the date-in-words text below.
                                date = dtCheq.Rows[0][field.FieldNameInCheque].ToString();
                                rptTxt.Text = CreateStringChar(field.Char, field.CharEnd) + date + CreateStringChar(field.Char, field.CharBegin);
                            }
                            else
                            {
                                // A fixed field prints its stored description; any other field
                                // prints its cheque column.
                                rptTxt.Text = CreateStringChar(field.Char, field.CharEnd) +
                                                (field.IsFix ? field.FieldDescription : dtCheq.Rows[0][field.FieldNameInCheque].ToString()) +
                                                CreateStringChar(field.Char, field.CharBegin);

                            }
                        }

                    }
                    //---Datre---------
                    if (templateInfo.DateInWord == true)
                    {
                        // The date must split into three parts, read as year, month and day. If no
                        // date field was filled, date stays empty, gives one part, and the
                        // date-in-words text is left alone.
                        string[] dateParts = date.Split('/');
                        if (dateParts.Count() == 3)
                        {
                            var rptDateInWord = rptTxts.FirstOrDefault(p => p.Name == "txtCb_DateInWord");
                            if (rptDateInWord != null)
                            {
                                DatabaseFiled df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == rptDateInWord.Name);

                                // Days 03 and 23 get fixed wording. Every other day is passed
                                // through GetPriceText and a suffix is appended.
                                if (dateParts[2] == "03")
                                {
                                    rptDateInWord.Text = CreateStringChar(df.Char, df.CharEnd) +
                                            "سوم " +
                                            Controller.Utility.NameMonth(Convert.ToInt32(dateParts[1])) +
                                            " ماه سال " +
                                            Controller.Utility.GetPriceText(dateParts[0]) + CreateStringChar(df.Char, df.CharBegin);
                                }
                                else if (dateParts[2] == "23")
                                {
                                    rptDateInWord.Text = CreateStringChar(df.Char, df.CharEnd) +
                                            "بیست و سوم " +
                                            Controller.Utility.NameMonth(Convert.ToInt32(dateParts[1])) +
                                            " ماه سال " +
                                            Controller.Utility.GetPriceText(dateParts[0]) + CreateStringChar(df.Char, df.CharBegin);
                                }
                                else
                                {
                                    rptDateInWord.Text = CreateStringChar(df.Char, df.CharEnd) +
                                        Controller.Utility.GetPriceText(dateParts[2]) + "م " +
                                        Controller.Utility.NameMonth(Convert.ToInt32(dateParts[1])) +
                                        " ماه سال " +
                                        Controller.Utility.GetPriceText(dateParts[0]) + CreateStringChar(df.Char, df.CharBegin);
                                }
                            }
                        }
                    }

                    //----Dangorol Preherazh / Yek Par--------
                    if (templateInfo.NegativePerPherzh == true)
                    {
                        // The text components with the txtCb_ prefix below are filled only when
                        // their template flag is set. Each one uses value, which stays 0 if no
                        // amount field was processed.
                        var rptNegativePerPherzh = rptTxts.FirstOrDefault(p => p.Name == "txtCb_NegativePerPherzh");
                        if (rptNegativePerPherzh != null)
                        {
                            DatabaseFiled df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == rptNegativePerPherzh.Name);
                            // Built the same way as the PerPherzh text below, from PherazhLeft,
                            // the price and PherazhRight, with CharBegin fill before and CharEnd
                            // fill after.
                            rptNegativePerPherzh.Text = CreateStringChar(df.Char, df.CharBegin) + templateInfo.PherazhLeft + 
                                                        Controller.Utility.ConvertToPrice(value) + 
                                                        templateInfo.PherazhRight +
                                                        CreateStringChar(df.Char, df.CharEnd);
                        }
                    }
                    if (templateInfo.NegativeValue == true)  // Dangorol Value / Yek Par
                    {
                        var rptNegativeValue = rptTxts.FirstOrDefault(p => p.Name == "txtCb_NegativeValue");
                        if (rptNegativeValue != null)
                        {
                            DatabaseFiled df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == rptNegativeValue.Name);
                            // Matches the Value field's layout, including the reversed ValueRight.
                            rptNegativeValue.Text = CreateStringChar(df.Char, df.CharBegin) + templateInfo.ValueLeft +
                                                        Controller.Utility.ConvertToPrice(value) +
                                                            new string(templateInfo.ValueRight.Reverse().ToArray()) +
                                                            CreateStringChar(df.Char, df.CharEnd);
                        }
                    }
                    if (templateInfo.NotHavaleh == true)
                    {
                        var rptNotHavaleh = rptTxts.FirstOrDefault(p => p.Name == "txtCb_NotHavaleh");
                        if (rptNotHavaleh != null)
                        {
                            // Fills the box with a fixed run of slashes; no field settings are
                            // used.
                            rptNotHavaleh.Text = "/////////////////////////";
                        }
                    }
                    if (templateInfo.PerPherzh == true)
                    {
                        var rptPerPherzh = rptTxts.FirstOrDefault(p => p.Name == "txtCb_PerPherzh");
                        if (rptPerPherzh != null)
                        {
                            DatabaseFiled df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == rptPerPherzh.Name);
                            rptPerPherzh.Text = CreateStringChar(df.Char, df.CharBegin) +
                                                       templateInfo.PherazhLeft + 
                                                       Controller.Utility.ConvertToPrice(value) + 
                                                       templateInfo.PherazhRight +
                                                       CreateStringChar(df.Char, df.CharEnd);
                        }
                    }

                    //---Value In  Toman
                    if (templateInfo.ValueInToman == true && templateInfo.MixTomanInWord == false)
                    {
                        var rptValueInToman = rptTxts.FirstOrDefault(p => p.Name == "txtCb_ValueInToman");
                        if (rptValueInToman != null)
                        {
                            DatabaseFiled df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == rptValueInToman.Name);
                            long newValue = value / 10;
                            rptValueInToman.Text = CreateStringChar(df.Char, df.CharEnd) + "معادل " +
                                          Controller.Utility.GetPriceText(newValue) + " تومان" +
                                          CreateStringChar(df.Char, df.CharBegin);
                            // Re-enabled here because the mixed branch below can disable it.
                            rptValueInToman.Enabled = true;

                        }
                    }

                    //---Value In word
                    if (templateInfo.ValueInWord == true)
                    {
                        var rptValueInWord = rptTxts.FirstOrDefault(p => p.Name == "txtCb_ValueInWord");
                        if (rptValueInWord != null)
                        {
                            DatabaseFiled df = DBFileds.FirstOrDefault(p => p.FieldNameInReport == rptValueInWord.Name);
                            // When toman is mixed in, the closing CharBegin fill moves to after
                            // the appended toman part, and the separate toman box is disabled so
                            // the amount does not print twice.
                            rptValueInWord.Text = CreateStringChar(df.Char, df.CharEnd) + Controller.Utility.GetPriceText(value) + " ریال" +
                                                    (templateInfo.MixTomanInWord == false ? CreateStringChar(df.Char, df.CharBegin) : "");
                            if (templateInfo.MixTomanInWord == true)
                            {
                                long newValue = value / 10;
                                rptValueInWord.Text += "  معادل " +
                                    Controller.Utility.GetPriceText(newValue) + " تومان" +
                                    CreateStringChar(df.Char, df.CharBegin);
                                //------Card Value in toman
                                var rptValueInToman = rptTxts.FirstOrDefault(p => p.Name == "txtCb_ValueInToman");
                                if (rptValueInToman != null)
                                {
                                    rptValueInToman.Enabled = false;
                                }
                            }
                        }
                    }

                    // The designer opens first with the cheque picture visible. The picture is
                    // then cleared, so the rendered and printed page carries only the texts.
                    rptCheque.Design(true);
                    rptImgChq.File = "";
                    rptCheque.Render(true);

                    FrmHelpPrint frm = new FrmHelpPrint();
                    frm.ShowDialog();
                    // Printing happens only if the user accepts the help dialog, and Print(true)
                    // shows the print dialog.
                    if (frm.IsAccept == true)
                    {
                        Controller.CustomPrinter cp = new Controller.CustomPrinter();
                        Controller.CustomPrinter.DEVMODE sett = cp.GetPrinterSettings(Controller.Utility.GetDefaultPrinter());
                        sett.dmSize = templateInfo.RawKind;
                        rptCheque.Print(true);
                    }
                }

            }
        }



        /// <summary>
        /// Reacts only in Print state and only to clicks in the print image column; clicks in other
        /// columns are ignored.
        /// </summary>
        private void gridCheque_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (gridCheque.CurrentRow != null && _State == FormState.Print)
            {
                if (e.ColumnIndex == gridCheque.Columns["PrintCheque"].Index)
                {
                    // Convert.ToInt32 throws if the hidden code cannot be parsed as an integer.
                    int Code = Convert.ToInt32(gridCheque.CurrentRow.Cells["ChequeCode"].Value.ToString());
                    PrintChequeAction(Code);
                }
            }
        }

        /// <summary>
        /// Repeats Char Count times, so "*" with 3 gives "***". A count of zero or less gives an
        /// empty string.
        /// </summary>
        private string CreateStringChar(string Char, int Count)
        {
            string res = "";
            for (int i = 0; i < Count; i++)
            {
                res += Char;
            }
            return res;

        }

        /// <summary>
        /// Filters on the trimmed text across bank, serial, value and date, using case-sensitive
        /// substring matching. Value is matched on its raw digits, so "1,500" does not match
        /// 1500000 even though the grid shows it that way. Clearing the box binds the full Dt
        /// again.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            string Text = txtSearch.Text.Trim();
            if (Text != "")
            {
                // Matching rows are copied into a new table, so Dt itself is never changed by
                // searching.
                var newDt = Dt.Rows.OfType<DataRow>().Where(p => p["ChBankName"].ToString().Contains(Text) ||
                                                             p["Serial"].ToString().Contains(Text) ||
                                                             p["Value"].ToString().Contains(Text) ||
                                                             p["PersianDate"].ToString().Contains(Text))
                                                   .CopyToDataTable(Dt);
                gridCheque.AutoGenerateColumns = false;
                gridCheque.DataSource = newDt;
            }
            else
            {
                gridCheque.AutoGenerateColumns = false;
                gridCheque.DataSource = Dt;
            }

        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The dialog returns the typed cheque as a table. PrintChequeAction reads only its first
        /// row and needs the DarVajh and Comment columns whenever the template has payee or comment
        /// fields.
        /// </summary>
        private void BtnPrintNONReg_Click(object sender, EventArgs e)
        {
            FrmPrintNONRegister frm = new FrmPrintNONRegister();
            frm.ShowDialog();
            if (frm.NewCheq != null)
            {
                PrintChequeAction(-1, frm.NewCheq);
            }
        }


    }
}

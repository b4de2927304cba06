namespace jalneTix.View.Cheque.PrintCheque
{
    partial class FrmAddChequeTemplate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.pnlPicture = new System.Windows.Forms.Panel();
            this.grpField = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblPaper = new System.Windows.Forms.Label();
            this.cmbPaper = new System.Windows.Forms.ComboBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new System.Windows.Forms.Label();
            this.nudHeight = new System.Windows.Forms.NumericUpDown();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnSelectPic = new System.Windows.Forms.MyButton();
            this.lblNewField = new System.Windows.Forms.Label();
            this.txtNewField = new System.Windows.Forms.TextBox();
            this.btnAddField = new System.Windows.Forms.MyButton();
            this.chkValueInWord = new System.Windows.Forms.CheckBox();
            this.chkValueInToman = new System.Windows.Forms.CheckBox();
            this.chkMixTomanInWord = new System.Windows.Forms.CheckBox();
            this.chkDateInWord = new System.Windows.Forms.CheckBox();
            this.chkNegativePerPherzh = new System.Windows.Forms.CheckBox();
            this.chkNegativeValue = new System.Windows.Forms.CheckBox();
            this.chkPerPherzh = new System.Windows.Forms.CheckBox();
            this.chkNotHavaleh = new System.Windows.Forms.CheckBox();
            this.chkIsNewCheq = new System.Windows.Forms.CheckBox();
            this.chkIsPriceLeft = new System.Windows.Forms.CheckBox();
            this.lblValueRight = new System.Windows.Forms.Label();
            this.txtValueRight = new System.Windows.Forms.TextBox();
            this.lblValueLeft = new System.Windows.Forms.Label();
            this.txtValueLeft = new System.Windows.Forms.TextBox();
            this.lblPherazhRight = new System.Windows.Forms.Label();
            this.txtPherazhRight = new System.Windows.Forms.TextBox();
            this.lblPherazhLeft = new System.Windows.Forms.Label();
            this.txtPherazhLeft = new System.Windows.Forms.TextBox();
            this.pnlCheque = new System.Windows.Forms.Panel();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.btnFont = new System.Windows.Forms.MyButton();
            this.lblFont = new System.Windows.Forms.Label();
            this.lblFieldW = new System.Windows.Forms.Label();
            this.nudFieldW = new System.Windows.Forms.NumericUpDown();
            this.lblFieldH = new System.Windows.Forms.Label();
            this.nudFieldH = new System.Windows.Forms.NumericUpDown();
            this.lblChar = new System.Windows.Forms.Label();
            this.txtChar = new System.Windows.Forms.TextBox();
            this.lblCharBegin = new System.Windows.Forms.Label();
            this.nudCharBegin = new System.Windows.Forms.NumericUpDown();
            this.lblCharEnd = new System.Windows.Forms.Label();
            this.nudCharEnd = new System.Windows.Forms.NumericUpDown();
            this.chkIsHide = new System.Windows.Forms.CheckBox();
            this.chkIsFix = new System.Windows.Forms.CheckBox();
            this.txtFix = new System.Windows.Forms.TextBox();
            this.btnApplyField = new System.Windows.Forms.MyButton();
            this.btnRemoveField = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFieldW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFieldH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharEnd)).BeginInit();
            this.panel1.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.pnlPicture.SuspendLayout();
            this.grpField.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(998, 28);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "تعریف قالب چک";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 30);
            this.panel1.TabIndex = 103;
            // 
            // grpOptions
            // 
            this.grpOptions.Controls.Add(this.chkValueInWord);
            this.grpOptions.Controls.Add(this.chkValueInToman);
            this.grpOptions.Controls.Add(this.chkMixTomanInWord);
            this.grpOptions.Controls.Add(this.chkDateInWord);
            this.grpOptions.Controls.Add(this.chkNegativePerPherzh);
            this.grpOptions.Controls.Add(this.chkNegativeValue);
            this.grpOptions.Controls.Add(this.chkPerPherzh);
            this.grpOptions.Controls.Add(this.chkNotHavaleh);
            this.grpOptions.Controls.Add(this.chkIsNewCheq);
            this.grpOptions.Controls.Add(this.chkIsPriceLeft);
            this.grpOptions.Controls.Add(this.lblValueRight);
            this.grpOptions.Controls.Add(this.txtValueRight);
            this.grpOptions.Controls.Add(this.lblValueLeft);
            this.grpOptions.Controls.Add(this.txtValueLeft);
            this.grpOptions.Controls.Add(this.lblPherazhRight);
            this.grpOptions.Controls.Add(this.txtPherazhRight);
            this.grpOptions.Controls.Add(this.lblPherazhLeft);
            this.grpOptions.Controls.Add(this.txtPherazhLeft);
            this.grpOptions.Location = new System.Drawing.Point(10, 120);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(260, 450);
            this.grpOptions.TabIndex = 9;
            this.grpOptions.Text = "گزینه ها";
            // 
            // pnlPicture
            // 
            this.pnlPicture.AutoScroll = true;
            this.pnlPicture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPicture.Controls.Add(this.pnlCheque);
            this.pnlPicture.Location = new System.Drawing.Point(280, 120);
            this.pnlPicture.Name = "pnlPicture";
            this.pnlPicture.Size = new System.Drawing.Size(710, 330);
            this.pnlPicture.TabIndex = 10;
            // 
            // grpField
            // 
            this.grpField.Controls.Add(this.lblFieldName);
            this.grpField.Controls.Add(this.btnFont);
            this.grpField.Controls.Add(this.lblFont);
            this.grpField.Controls.Add(this.lblFieldW);
            this.grpField.Controls.Add(this.nudFieldW);
            this.grpField.Controls.Add(this.lblFieldH);
            this.grpField.Controls.Add(this.nudFieldH);
            this.grpField.Controls.Add(this.lblChar);
            this.grpField.Controls.Add(this.txtChar);
            this.grpField.Controls.Add(this.lblCharBegin);
            this.grpField.Controls.Add(this.nudCharBegin);
            this.grpField.Controls.Add(this.lblCharEnd);
            this.grpField.Controls.Add(this.nudCharEnd);
            this.grpField.Controls.Add(this.chkIsHide);
            this.grpField.Controls.Add(this.chkIsFix);
            this.grpField.Controls.Add(this.txtFix);
            this.grpField.Controls.Add(this.btnApplyField);
            this.grpField.Controls.Add(this.btnRemoveField);
            this.grpField.Enabled = false;
            this.grpField.Location = new System.Drawing.Point(280, 456);
            this.grpField.Name = "grpField";
            this.grpField.Size = new System.Drawing.Size(710, 200);
            this.grpField.TabIndex = 10;
            this.grpField.Text = "تنظیمات فیلد";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(10, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 28);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "نام قالب :";
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "نام قالب";
            this.txtName.AccessibleName = "1";
            this.txtName.Location = new System.Drawing.Point(90, 38);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 30);
            this.txtName.TabIndex = 1;
            // 
            // lblPaper
            // 
            this.lblPaper.Location = new System.Drawing.Point(300, 40);
            this.lblPaper.Name = "lblPaper";
            this.lblPaper.Size = new System.Drawing.Size(60, 28);
            this.lblPaper.TabIndex = 0;
            this.lblPaper.Text = "کاغذ :";
            // 
            // cmbPaper
            // 
            this.cmbPaper.DisplayMember = "PaperName";
            this.cmbPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaper.FormattingEnabled = true;
            this.cmbPaper.Location = new System.Drawing.Point(360, 38);
            this.cmbPaper.Name = "cmbPaper";
            this.cmbPaper.Size = new System.Drawing.Size(220, 31);
            this.cmbPaper.TabIndex = 2;
            this.cmbPaper.SelectedIndexChanged += new System.EventHandler(this.cmbPaper_SelectedIndexChanged);
            // 
            // lblWidth
            // 
            this.lblWidth.Location = new System.Drawing.Point(590, 40);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(50, 28);
            this.lblWidth.TabIndex = 0;
            this.lblWidth.Text = "عرض :";
            // 
            // nudWidth
            // 
            this.nudWidth.DecimalPlaces = 2;
            this.nudWidth.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudWidth.Location = new System.Drawing.Point(640, 38);
            this.nudWidth.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudWidth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudWidth.Size = new System.Drawing.Size(85, 30);
            this.nudWidth.TabIndex = 3;
            this.nudWidth.Value = new decimal(new int[] {
            1750,
            0,
            0,
            131072});
            this.nudWidth.ValueChanged += new System.EventHandler(this.nudSize_ValueChanged);
            // 
            // lblHeight
            // 
            this.lblHeight.Location = new System.Drawing.Point(730, 40);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(55, 28);
            this.lblHeight.TabIndex = 0;
            this.lblHeight.Text = "ارتفاع :";
            // 
            // nudHeight
            // 
            this.nudHeight.DecimalPlaces = 2;
            this.nudHeight.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudHeight.Location = new System.Drawing.Point(785, 38);
            this.nudHeight.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudHeight.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudHeight.Name = "nudHeight";
            this.nudHeight.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudHeight.Size = new System.Drawing.Size(85, 30);
            this.nudHeight.TabIndex = 4;
            this.nudHeight.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudHeight.ValueChanged += new System.EventHandler(this.nudSize_ValueChanged);
            // 
            // chkActive
            // 
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Checked = true;
            this.chkActive.Location = new System.Drawing.Point(880, 38);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(100, 30);
            this.chkActive.TabIndex = 5;
            this.chkActive.Text = "فعال";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // btnSelectPic
            // 
            this.btnSelectPic.Location = new System.Drawing.Point(10, 76);
            this.btnSelectPic.Name = "btnSelectPic";
            this.btnSelectPic.Size = new System.Drawing.Size(130, 36);
            this.btnSelectPic.TabIndex = 6;
            this.btnSelectPic.Text = "انتخاب تصویر";
            this.btnSelectPic.Click += new System.EventHandler(this.btnSelectPic_Click);
            // 
            // lblNewField
            // 
            this.lblNewField.Location = new System.Drawing.Point(150, 80);
            this.lblNewField.Name = "lblNewField";
            this.lblNewField.Size = new System.Drawing.Size(80, 28);
            this.lblNewField.TabIndex = 0;
            this.lblNewField.Text = "فیلد جدید :";
            // 
            // txtNewField
            // 
            this.txtNewField.Location = new System.Drawing.Point(230, 78);
            this.txtNewField.Name = "txtNewField";
            this.txtNewField.Size = new System.Drawing.Size(160, 30);
            this.txtNewField.TabIndex = 7;
            // 
            // btnAddField
            // 
            this.btnAddField.Location = new System.Drawing.Point(400, 76);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(120, 36);
            this.btnAddField.TabIndex = 8;
            this.btnAddField.Text = "افزودن فیلد";
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // chkValueInWord
            // 
            this.chkValueInWord.Location = new System.Drawing.Point(10, 26);
            this.chkValueInWord.Name = "chkValueInWord";
            this.chkValueInWord.Size = new System.Drawing.Size(240, 27);
            this.chkValueInWord.TabIndex = 0;
            this.chkValueInWord.Tag = "txtCb_ValueInWord";
            this.chkValueInWord.Text = "مبلغ به حروف";
            this.chkValueInWord.UseVisualStyleBackColor = true;
            this.chkValueInWord.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkValueInToman
            // 
            this.chkValueInToman.Location = new System.Drawing.Point(10, 53);
            this.chkValueInToman.Name = "chkValueInToman";
            this.chkValueInToman.Size = new System.Drawing.Size(240, 27);
            this.chkValueInToman.TabIndex = 1;
            this.chkValueInToman.Tag = "txtCb_ValueInToman";
            this.chkValueInToman.Text = "معادل تومان";
            this.chkValueInToman.UseVisualStyleBackColor = true;
            this.chkValueInToman.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkMixTomanInWord
            // 
            this.chkMixTomanInWord.Location = new System.Drawing.Point(10, 80);
            this.chkMixTomanInWord.Name = "chkMixTomanInWord";
            this.chkMixTomanInWord.Size = new System.Drawing.Size(240, 27);
            this.chkMixTomanInWord.TabIndex = 2;
            this.chkMixTomanInWord.Text = "تومان در کنار حروف";
            this.chkMixTomanInWord.UseVisualStyleBackColor = true;
            // 
            // chkDateInWord
            // 
            this.chkDateInWord.Location = new System.Drawing.Point(10, 107);
            this.chkDateInWord.Name = "chkDateInWord";
            this.chkDateInWord.Size = new System.Drawing.Size(240, 27);
            this.chkDateInWord.TabIndex = 3;
            this.chkDateInWord.Tag = "txtCb_DateInWord";
            this.chkDateInWord.Text = "تاریخ به حروف";
            this.chkDateInWord.UseVisualStyleBackColor = true;
            this.chkDateInWord.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkNegativePerPherzh
            // 
            this.chkNegativePerPherzh.Location = new System.Drawing.Point(10, 134);
            this.chkNegativePerPherzh.Name = "chkNegativePerPherzh";
            this.chkNegativePerPherzh.Size = new System.Drawing.Size(240, 27);
            this.chkNegativePerPherzh.TabIndex = 4;
            this.chkNegativePerPherzh.Tag = "txtCb_NegativePerPherzh";
            this.chkNegativePerPherzh.Text = "خط تیره پرفراژ";
            this.chkNegativePerPherzh.UseVisualStyleBackColor = true;
            this.chkNegativePerPherzh.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkNegativeValue
            // 
            this.chkNegativeValue.Location = new System.Drawing.Point(10, 161);
            this.chkNegativeValue.Name = "chkNegativeValue";
            this.chkNegativeValue.Size = new System.Drawing.Size(240, 27);
            this.chkNegativeValue.TabIndex = 5;
            this.chkNegativeValue.Tag = "txtCb_NegativeValue";
            this.chkNegativeValue.Text = "خط تیره مبلغ";
            this.chkNegativeValue.UseVisualStyleBackColor = true;
            this.chkNegativeValue.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkPerPherzh
            // 
            this.chkPerPherzh.Location = new System.Drawing.Point(10, 188);
            this.chkPerPherzh.Name = "chkPerPherzh";
            this.chkPerPherzh.Size = new System.Drawing.Size(240, 27);
            this.chkPerPherzh.TabIndex = 6;
            this.chkPerPherzh.Tag = "txtCb_PerPherzh";
            this.chkPerPherzh.Text = "پرفراژ";
            this.chkPerPherzh.UseVisualStyleBackColor = true;
            this.chkPerPherzh.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkNotHavaleh
            // 
            this.chkNotHavaleh.Location = new System.Drawing.Point(10, 215);
            this.chkNotHavaleh.Name = "chkNotHavaleh";
            this.chkNotHavaleh.Size = new System.Drawing.Size(240, 27);
            this.chkNotHavaleh.TabIndex = 7;
            this.chkNotHavaleh.Tag = "txtCb_NotHavaleh";
            this.chkNotHavaleh.Text = "غیر قابل حواله";
            this.chkNotHavaleh.UseVisualStyleBackColor = true;
            this.chkNotHavaleh.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // chkIsNewCheq
            // 
            this.chkIsNewCheq.Location = new System.Drawing.Point(10, 242);
            this.chkIsNewCheq.Name = "chkIsNewCheq";
            this.chkIsNewCheq.Size = new System.Drawing.Size(240, 27);
            this.chkIsNewCheq.TabIndex = 8;
            this.chkIsNewCheq.Text = "چک جدید (خانه های تاریخ و مبلغ)";
            this.chkIsNewCheq.UseVisualStyleBackColor = true;
            // 
            // chkIsPriceLeft
            // 
            this.chkIsPriceLeft.Location = new System.Drawing.Point(10, 269);
            this.chkIsPriceLeft.Name = "chkIsPriceLeft";
            this.chkIsPriceLeft.Size = new System.Drawing.Size(240, 27);
            this.chkIsPriceLeft.TabIndex = 9;
            this.chkIsPriceLeft.Text = "مبلغ از سمت چپ";
            this.chkIsPriceLeft.UseVisualStyleBackColor = true;
            // 
            // lblValueRight
            // 
            this.lblValueRight.Location = new System.Drawing.Point(10, 300);
            this.lblValueRight.Name = "lblValueRight";
            this.lblValueRight.Size = new System.Drawing.Size(130, 28);
            this.lblValueRight.TabIndex = 0;
            this.lblValueRight.Text = "متن راست مبلغ :";
            // 
            // txtValueRight
            // 
            this.txtValueRight.Location = new System.Drawing.Point(140, 298);
            this.txtValueRight.Name = "txtValueRight";
            this.txtValueRight.Size = new System.Drawing.Size(110, 30);
            this.txtValueRight.TabIndex = 10;
            // 
            // lblValueLeft
            // 
            this.lblValueLeft.Location = new System.Drawing.Point(10, 336);
            this.lblValueLeft.Name = "lblValueLeft";
            this.lblValueLeft.Size = new System.Drawing.Size(130, 28);
            this.lblValueLeft.TabIndex = 0;
            this.lblValueLeft.Text = "متن چپ مبلغ :";
            // 
            // txtValueLeft
            // 
            this.txtValueLeft.Location = new System.Drawing.Point(140, 334);
            this.txtValueLeft.Name = "txtValueLeft";
            this.txtValueLeft.Size = new System.Drawing.Size(110, 30);
            this.txtValueLeft.TabIndex = 11;
            // 
            // lblPherazhRight
            // 
            this.lblPherazhRight.Location = new System.Drawing.Point(10, 372);
            this.lblPherazhRight.Name = "lblPherazhRight";
            this.lblPherazhRight.Size = new System.Drawing.Size(130, 28);
            this.lblPherazhRight.TabIndex = 0;
            this.lblPherazhRight.Text = "متن راست پرفراژ :";
            // 
            // txtPherazhRight
            // 
            this.txtPherazhRight.Location = new System.Drawing.Point(140, 370);
            this.txtPherazhRight.Name = "txtPherazhRight";
            this.txtPherazhRight.Size = new System.Drawing.Size(110, 30);
            this.txtPherazhRight.TabIndex = 12;
            // 
            // lblPherazhLeft
            // 
            this.lblPherazhLeft.Location = new System.Drawing.Point(10, 408);
            this.lblPherazhLeft.Name = "lblPherazhLeft";
            this.lblPherazhLeft.Size = new System.Drawing.Size(130, 28);
            this.lblPherazhLeft.TabIndex = 0;
            this.lblPherazhLeft.Text = "متن چپ پرفراژ :";
            // 
            // txtPherazhLeft
            // 
            this.txtPherazhLeft.Location = new System.Drawing.Point(140, 406);
            this.txtPherazhLeft.Name = "txtPherazhLeft";
            this.txtPherazhLeft.Size = new System.Drawing.Size(110, 30);
            this.txtPherazhLeft.TabIndex = 13;
            // 
            // pnlCheque
            // 
            this.pnlCheque.BackColor = System.Drawing.Color.White;
            this.pnlCheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCheque.Location = new System.Drawing.Point(0, 0);
            this.pnlCheque.Name = "pnlCheque";
            this.pnlCheque.Size = new System.Drawing.Size(661, 302);
            this.pnlCheque.TabIndex = 0;
            // 
            // lblFieldName
            // 
            this.lblFieldName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFieldName.Location = new System.Drawing.Point(10, 26);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Size = new System.Drawing.Size(200, 28);
            this.lblFieldName.TabIndex = 0;
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(220, 24);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(90, 34);
            this.btnFont.TabIndex = 0;
            this.btnFont.Text = "قلم";
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // lblFont
            // 
            this.lblFont.Location = new System.Drawing.Point(320, 26);
            this.lblFont.Name = "lblFont";
            this.lblFont.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFont.Size = new System.Drawing.Size(370, 28);
            this.lblFont.TabIndex = 0;
            // 
            // lblFieldW
            // 
            this.lblFieldW.Location = new System.Drawing.Point(10, 66);
            this.lblFieldW.Name = "lblFieldW";
            this.lblFieldW.Size = new System.Drawing.Size(58, 28);
            this.lblFieldW.TabIndex = 0;
            this.lblFieldW.Text = "عرض :";
            // 
            // nudFieldW
            // 
            this.nudFieldW.DecimalPlaces = 2;
            this.nudFieldW.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudFieldW.Location = new System.Drawing.Point(68, 64);
            this.nudFieldW.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudFieldW.Name = "nudFieldW";
            this.nudFieldW.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudFieldW.Size = new System.Drawing.Size(80, 30);
            this.nudFieldW.TabIndex = 1;
            this.nudFieldW.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblFieldH
            // 
            this.lblFieldH.Location = new System.Drawing.Point(156, 66);
            this.lblFieldH.Name = "lblFieldH";
            this.lblFieldH.Size = new System.Drawing.Size(58, 28);
            this.lblFieldH.TabIndex = 0;
            this.lblFieldH.Text = "ارتفاع :";
            // 
            // nudFieldH
            // 
            this.nudFieldH.DecimalPlaces = 2;
            this.nudFieldH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudFieldH.Location = new System.Drawing.Point(214, 64);
            this.nudFieldH.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudFieldH.Name = "nudFieldH";
            this.nudFieldH.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudFieldH.Size = new System.Drawing.Size(80, 30);
            this.nudFieldH.TabIndex = 2;
            this.nudFieldH.Value = new decimal(new int[] {
            80,
            0,
            0,
            131072});
            // 
            // lblChar
            // 
            this.lblChar.Location = new System.Drawing.Point(302, 66);
            this.lblChar.Name = "lblChar";
            this.lblChar.Size = new System.Drawing.Size(58, 28);
            this.lblChar.TabIndex = 0;
            this.lblChar.Text = "کاراکتر :";
            // 
            // txtChar
            // 
            this.txtChar.Location = new System.Drawing.Point(360, 64);
            this.txtChar.Name = "txtChar";
            this.txtChar.Size = new System.Drawing.Size(45, 30);
            this.txtChar.TabIndex = 3;
            // 
            // lblCharBegin
            // 
            this.lblCharBegin.Location = new System.Drawing.Point(413, 66);
            this.lblCharBegin.Name = "lblCharBegin";
            this.lblCharBegin.Size = new System.Drawing.Size(58, 28);
            this.lblCharBegin.TabIndex = 0;
            this.lblCharBegin.Text = "ابتدا :";
            // 
            // nudCharBegin
            // 
            this.nudCharBegin.Location = new System.Drawing.Point(471, 64);
            this.nudCharBegin.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudCharBegin.Name = "nudCharBegin";
            this.nudCharBegin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCharBegin.Size = new System.Drawing.Size(80, 30);
            this.nudCharBegin.TabIndex = 4;
            this.nudCharBegin.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblCharEnd
            // 
            this.lblCharEnd.Location = new System.Drawing.Point(559, 66);
            this.lblCharEnd.Name = "lblCharEnd";
            this.lblCharEnd.Size = new System.Drawing.Size(58, 28);
            this.lblCharEnd.TabIndex = 0;
            this.lblCharEnd.Text = "انتها :";
            // 
            // nudCharEnd
            // 
            this.nudCharEnd.Location = new System.Drawing.Point(617, 64);
            this.nudCharEnd.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudCharEnd.Name = "nudCharEnd";
            this.nudCharEnd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nudCharEnd.Size = new System.Drawing.Size(80, 30);
            this.nudCharEnd.TabIndex = 5;
            this.nudCharEnd.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkIsHide
            // 
            this.chkIsHide.Location = new System.Drawing.Point(10, 104);
            this.chkIsHide.Name = "chkIsHide";
            this.chkIsHide.Size = new System.Drawing.Size(190, 30);
            this.chkIsHide.TabIndex = 6;
            this.chkIsHide.Text = "در چاپ پرسیده نشود";
            this.chkIsHide.UseVisualStyleBackColor = true;
            // 
            // chkIsFix
            // 
            this.chkIsFix.Location = new System.Drawing.Point(205, 104);
            this.chkIsFix.Name = "chkIsFix";
            this.chkIsFix.Size = new System.Drawing.Size(75, 30);
            this.chkIsFix.TabIndex = 7;
            this.chkIsFix.Text = "ثابت";
            this.chkIsFix.UseVisualStyleBackColor = true;
            // 
            // txtFix
            // 
            this.txtFix.Location = new System.Drawing.Point(285, 104);
            this.txtFix.Name = "txtFix";
            this.txtFix.Size = new System.Drawing.Size(405, 30);
            this.txtFix.TabIndex = 8;
            // 
            // btnApplyField
            // 
            this.btnApplyField.Location = new System.Drawing.Point(10, 144);
            this.btnApplyField.Name = "btnApplyField";
            this.btnApplyField.Size = new System.Drawing.Size(100, 36);
            this.btnApplyField.TabIndex = 9;
            this.btnApplyField.Text = "اعمال";
            this.btnApplyField.Click += new System.EventHandler(this.btnApplyField_Click);
            // 
            // btnRemoveField
            // 
            this.btnRemoveField.Location = new System.Drawing.Point(120, 144);
            this.btnRemoveField.Name = "btnRemoveField";
            this.btnRemoveField.Size = new System.Drawing.Size(100, 36);
            this.btnRemoveField.TabIndex = 10;
            this.btnRemoveField.Text = "حذف فیلد";
            this.btnRemoveField.Click += new System.EventHandler(this.btnRemoveField_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(10, 668);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 40);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.Location = new System.Drawing.Point(120, 668);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 12;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmAddChequeTemplate
            // 
            // No auto scaling: the fields stand on the picture at pixels that stand for centimetres.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1000, 716);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAddField);
            this.Controls.Add(this.txtNewField);
            this.Controls.Add(this.lblNewField);
            this.Controls.Add(this.btnSelectPic);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.nudHeight);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.nudWidth);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.cmbPaper);
            this.Controls.Add(this.lblPaper);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.grpField);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.grpOptions);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmAddChequeTemplate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قالب چک";
            this.Load += new System.EventHandler(this.FrmAddChequeTemplate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFieldW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFieldH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCharEnd)).EndInit();
            this.panel1.ResumeLayout(false);
            this.grpOptions.ResumeLayout(false);
            this.grpOptions.PerformLayout();
            this.pnlPicture.ResumeLayout(false);
            this.grpField.ResumeLayout(false);
            this.grpField.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.Panel pnlPicture;
        private System.Windows.Forms.GroupBox grpField;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblPaper;
        private System.Windows.Forms.ComboBox cmbPaper;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.NumericUpDown nudWidth;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.NumericUpDown nudHeight;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.MyButton btnSelectPic;
        private System.Windows.Forms.Label lblNewField;
        private System.Windows.Forms.TextBox txtNewField;
        private System.Windows.Forms.MyButton btnAddField;
        private System.Windows.Forms.CheckBox chkValueInWord;
        private System.Windows.Forms.CheckBox chkValueInToman;
        private System.Windows.Forms.CheckBox chkMixTomanInWord;
        private System.Windows.Forms.CheckBox chkDateInWord;
        private System.Windows.Forms.CheckBox chkNegativePerPherzh;
        private System.Windows.Forms.CheckBox chkNegativeValue;
        private System.Windows.Forms.CheckBox chkPerPherzh;
        private System.Windows.Forms.CheckBox chkNotHavaleh;
        private System.Windows.Forms.CheckBox chkIsNewCheq;
        private System.Windows.Forms.CheckBox chkIsPriceLeft;
        private System.Windows.Forms.Label lblValueRight;
        private System.Windows.Forms.TextBox txtValueRight;
        private System.Windows.Forms.Label lblValueLeft;
        private System.Windows.Forms.TextBox txtValueLeft;
        private System.Windows.Forms.Label lblPherazhRight;
        private System.Windows.Forms.TextBox txtPherazhRight;
        private System.Windows.Forms.Label lblPherazhLeft;
        private System.Windows.Forms.TextBox txtPherazhLeft;
        private System.Windows.Forms.Panel pnlCheque;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.MyButton btnFont;
        private System.Windows.Forms.Label lblFont;
        private System.Windows.Forms.Label lblFieldW;
        private System.Windows.Forms.NumericUpDown nudFieldW;
        private System.Windows.Forms.Label lblFieldH;
        private System.Windows.Forms.NumericUpDown nudFieldH;
        private System.Windows.Forms.Label lblChar;
        private System.Windows.Forms.TextBox txtChar;
        private System.Windows.Forms.Label lblCharBegin;
        private System.Windows.Forms.NumericUpDown nudCharBegin;
        private System.Windows.Forms.Label lblCharEnd;
        private System.Windows.Forms.NumericUpDown nudCharEnd;
        private System.Windows.Forms.CheckBox chkIsHide;
        private System.Windows.Forms.CheckBox chkIsFix;
        private System.Windows.Forms.TextBox txtFix;
        private System.Windows.Forms.MyButton btnApplyField;
        private System.Windows.Forms.MyButton btnRemoveField;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

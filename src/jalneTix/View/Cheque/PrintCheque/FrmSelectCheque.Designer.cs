namespace jalneTix.View.Cheque.PrintCheque
{
    partial class FrmSelectCheque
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectCheque));
            this.gridCheque = new System.Windows.Forms.DataGridView();
            this.ChequeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBankName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintCheque = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.Report = new Stimulsoft.Report.StiReport();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblRemind1 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.BtnPrintNONReg = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCheque
            // 
            this.gridCheque.AllowUserToAddRows = false;
            this.gridCheque.AllowUserToDeleteRows = false;
            this.gridCheque.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 12.25F);
            this.gridCheque.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheque.BackgroundColor = System.Drawing.Color.White;
            this.gridCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequeCode,
            this.Serial2,
            this.ChBankName2,
            this.Value2,
            this.SarResidDate2,
            this.PrintCheque});
            this.gridCheque.Location = new System.Drawing.Point(4, 119);
            this.gridCheque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridCheque.MultiSelect = false;
            this.gridCheque.Name = "gridCheque";
            this.gridCheque.ReadOnly = true;
            this.gridCheque.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 12.25F);
            this.gridCheque.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCheque.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12.25F);
            this.gridCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheque.Size = new System.Drawing.Size(808, 491);
            this.gridCheque.TabIndex = 1;
            this.gridCheque.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellContentClick);
            this.gridCheque.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellDoubleClick);
            // 
            // ChequeCode
            // 
            this.ChequeCode.DataPropertyName = "ChequeCode";
            this.ChequeCode.HeaderText = "ChequeCode";
            this.ChequeCode.Name = "ChequeCode";
            this.ChequeCode.ReadOnly = true;
            this.ChequeCode.Visible = false;
            // 
            // Serial2
            // 
            this.Serial2.DataPropertyName = "Serial";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Serial2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Serial2.FillWeight = 69.56139F;
            this.Serial2.HeaderText = "سریال";
            this.Serial2.Name = "Serial2";
            this.Serial2.ReadOnly = true;
            // 
            // ChBankName2
            // 
            this.ChBankName2.DataPropertyName = "ChBankName";
            this.ChBankName2.FillWeight = 79.49873F;
            this.ChBankName2.HeaderText = "بانک";
            this.ChBankName2.Name = "ChBankName2";
            this.ChBankName2.ReadOnly = true;
            // 
            // Value2
            // 
            this.Value2.DataPropertyName = "Value";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 13F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            this.Value2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Value2.FillWeight = 69.56139F;
            this.Value2.HeaderText = "مبلغ";
            this.Value2.Name = "Value2";
            this.Value2.ReadOnly = true;
            // 
            // SarResidDate2
            // 
            this.SarResidDate2.DataPropertyName = "PersianDate";
            this.SarResidDate2.FillWeight = 99.37341F;
            this.SarResidDate2.HeaderText = "سررسید";
            this.SarResidDate2.Name = "SarResidDate2";
            this.SarResidDate2.ReadOnly = true;
            // 
            // PrintCheque
            // 
            this.PrintCheque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PrintCheque.FillWeight = 7F;
            this.PrintCheque.HeaderText = "چاپ";
            this.PrintCheque.Image = ((System.Drawing.Image)(resources.GetObject("PrintCheque.Image")));
            this.PrintCheque.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.PrintCheque.Name = "PrintCheque";
            this.PrintCheque.ReadOnly = true;
            this.PrintCheque.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrintCheque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PrintCheque.Width = 35;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(812, 30);
            this.panel1.TabIndex = 103;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(810, 28);
            this.lblHeader.TabIndex = 5;
            this.lblHeader.Text = "انتـــخاب نـمــونه چـــک";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Report
            // 
            this.Report.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.Report.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.Report.ReportAlias = "Report";
            this.Report.ReportGuid = "9fbc38567c76448c8c34f2f3c2314b7a";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = resources.GetString("Report.ReportSource");
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report.UseProgressInThread = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(319, 79);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(192, 30);
            this.txtSearch.TabIndex = 105;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // lblRemind1
            // 
            this.lblRemind1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemind1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRemind1.Location = new System.Drawing.Point(238, 81);
            this.lblRemind1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemind1.Name = "lblRemind1";
            this.lblRemind1.Size = new System.Drawing.Size(87, 23);
            this.lblRemind1.TabIndex = 106;
            this.lblRemind1.Text = "جست و جو :";
            this.lblRemind1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReturn.BackgroundImage")));
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(295, 34);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 62;
            // 
            // BtnPrintNONReg
            // 
            this.BtnPrintNONReg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnPrintNONReg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnPrintNONReg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPrintNONReg.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnPrintNONReg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnPrintNONReg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnPrintNONReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnPrintNONReg.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnPrintNONReg.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnPrintNONReg.Location = new System.Drawing.Point(381, 34);
            this.BtnPrintNONReg.Name = "BtnPrintNONReg";
            this.BtnPrintNONReg.Size = new System.Drawing.Size(142, 40);
            this.BtnPrintNONReg.TabIndex = 1029;
            this.BtnPrintNONReg.Text = "چاپ چک ثبت نشده";
            this.BtnPrintNONReg.UseVisualStyleBackColor = false;
            this.BtnPrintNONReg.Click += new System.EventHandler(this.BtnPrintNONReg_Click);
            // 
            // FrmSelectCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(812, 612);
            this.Controls.Add(this.BtnPrintNONReg);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblRemind1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridCheque);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmSelectCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSelectCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridView gridCheque;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnReturn;
        private Stimulsoft.Report.StiReport Report;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblRemind1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBankName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate2;
        private System.Windows.Forms.DataGridViewImageColumn PrintCheque;
        private System.Windows.Forms.MyButton BtnPrintNONReg;

    }
}

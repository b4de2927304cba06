namespace jalneTix.View.Cheque.PrintCheque.PrintAction
{
    partial class FrmPrintNONRegister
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
            this.lblDarVajh = new System.Windows.Forms.Label();
            this.txtDarVajh = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(370, 30);
            this.lblHeader.TabIndex = 20;
            this.lblHeader.Text = "چاپ چک ثبت نشده";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDarVajh
            // 
            this.lblDarVajh.Location = new System.Drawing.Point(12, 47);
            this.lblDarVajh.Name = "lblDarVajh";
            this.lblDarVajh.Size = new System.Drawing.Size(100, 30);
            this.lblDarVajh.TabIndex = 10;
            this.lblDarVajh.Text = "در وجه :";
            // 
            // txtDarVajh
            // 
            this.txtDarVajh.AccessibleDescription = "در وجه";
            this.txtDarVajh.AccessibleName = "1";
            this.txtDarVajh.Location = new System.Drawing.Point(118, 44);
            this.txtDarVajh.Name = "txtDarVajh";
            this.txtDarVajh.Size = new System.Drawing.Size(240, 30);
            this.txtDarVajh.TabIndex = 0;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(12, 85);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(100, 30);
            this.lblValue.TabIndex = 11;
            this.lblValue.Text = "مبلغ (ریال) :";
            // 
            // txtValue
            // 
            this.txtValue.AccessibleDescription = "مبلغ";
            this.txtValue.AccessibleName = "1";
            this.txtValue.Location = new System.Drawing.Point(118, 82);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(240, 30);
            this.txtValue.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 123);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 30);
            this.lblDate.TabIndex = 12;
            this.lblDate.Text = "تاریخ سررسید :";
            // 
            // txtDate
            // 
            this.txtDate.AccessibleDescription = "تاریخ سررسید";
            this.txtDate.AccessibleName = "1";
            this.txtDate.Location = new System.Drawing.Point(118, 120);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(240, 30);
            this.txtDate.TabIndex = 2;
            this.txtDate.PromptChar = ' ';
            this.txtDate.Mask = "0000/00/00";
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(12, 161);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(100, 30);
            this.lblSerial.TabIndex = 13;
            this.lblSerial.Text = "سریال :";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(118, 158);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(240, 30);
            this.txtSerial.TabIndex = 3;
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(12, 199);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(100, 30);
            this.lblBank.TabIndex = 14;
            this.lblBank.Text = "بانک :";
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(118, 196);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(240, 30);
            this.txtBank.TabIndex = 4;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(12, 237);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(100, 30);
            this.lblComment.TabIndex = 15;
            this.lblComment.Text = "شرح :";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(118, 234);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(240, 30);
            this.txtComment.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(98, 276);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "چاپ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(190, 276);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 40);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmPrintNONRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(370, 326);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtDarVajh);
            this.Controls.Add(this.lblDarVajh);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtBank);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintNONRegister";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmPrintNONRegister_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblDarVajh;
        private System.Windows.Forms.TextBox txtDarVajh;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

namespace View.NetConfig
{
    partial class FrmNetFolder
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblServerName = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lblNameFolder = new System.Windows.Forms.Label();
            this.txtNameFolder = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassWord = new System.Windows.Forms.Label();
            this.txtPassWord = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(370, 35);
            this.lblHeader.Text = "تنظیمات پوشه شبکه قالب چک";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblServerName
            // 
            this.lblServerName.Location = new System.Drawing.Point(250, 50);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(100, 30);
            this.lblServerName.Text = "نام سرور :";
            // 
            // txtServerName
            // 
            this.txtServerName.AccessibleDescription = "نام سرور";
            this.txtServerName.AccessibleName = "1";
            this.txtServerName.Location = new System.Drawing.Point(20, 50);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtServerName.Size = new System.Drawing.Size(220, 30);
            this.txtServerName.TabIndex = 0;
            // 
            // lblNameFolder
            // 
            this.lblNameFolder.Location = new System.Drawing.Point(250, 90);
            this.lblNameFolder.Name = "lblNameFolder";
            this.lblNameFolder.Size = new System.Drawing.Size(100, 30);
            this.lblNameFolder.Text = "نام پوشه :";
            // 
            // txtNameFolder
            // 
            this.txtNameFolder.AccessibleDescription = "نام پوشه";
            this.txtNameFolder.AccessibleName = "1";
            this.txtNameFolder.Location = new System.Drawing.Point(20, 90);
            this.txtNameFolder.Name = "txtNameFolder";
            this.txtNameFolder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNameFolder.Size = new System.Drawing.Size(220, 30);
            this.txtNameFolder.TabIndex = 1;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(250, 130);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(100, 30);
            this.lblUserName.Text = "نام کاربری :";
            // 
            // txtUserName
            // 
            this.txtUserName.AccessibleDescription = "نام کاربری";
            this.txtUserName.AccessibleName = "1";
            this.txtUserName.Location = new System.Drawing.Point(20, 130);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUserName.Size = new System.Drawing.Size(220, 30);
            this.txtUserName.TabIndex = 2;
            // 
            // lblPassWord
            // 
            this.lblPassWord.Location = new System.Drawing.Point(250, 170);
            this.lblPassWord.Name = "lblPassWord";
            this.lblPassWord.Size = new System.Drawing.Size(100, 30);
            this.lblPassWord.Text = "رمز عبور :";
            // 
            // txtPassWord
            // 
            this.txtPassWord.AccessibleDescription = "رمز عبور";
            this.txtPassWord.AccessibleName = "1";
            this.txtPassWord.Location = new System.Drawing.Point(20, 170);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.PasswordChar = '*';
            this.txtPassWord.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassWord.Size = new System.Drawing.Size(220, 30);
            this.txtPassWord.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(190, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.Location = new System.Drawing.Point(90, 215);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmNetFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(370, 270);
            this.Controls.Add(this.lblServerName);
            this.Controls.Add(this.txtServerName);
            this.Controls.Add(this.lblNameFolder);
            this.Controls.Add(this.txtNameFolder);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassWord);
            this.Controls.Add(this.txtPassWord);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmNetFolder";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پوشه شبکه";
            this.Load += new System.EventHandler(this.FrmNetFolder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblServerName;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label lblNameFolder;
        private System.Windows.Forms.TextBox txtNameFolder;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassWord;
        private System.Windows.Forms.TextBox txtPassWord;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

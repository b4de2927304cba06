namespace IxsaLia.View.Backup
{
    partial class FrmBackup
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblLock = new System.Windows.Forms.Label();
            this.lblLockNumber = new System.Windows.Forms.Label();
            this.lblDoreh = new System.Windows.Forms.Label();
            this.lblDorehName = new System.Windows.Forms.Label();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.MyButton();
            this.btnSend = new System.Windows.Forms.MyButton();
            this.btnGet = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 30);
            this.panel1.TabIndex = 103;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.ForeColor = System.Drawing.Color.Black;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 5;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLock
            // 
            this.lblLock.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblLock.Location = new System.Drawing.Point(24, 45);
            this.lblLock.Name = "lblLock";
            this.lblLock.Size = new System.Drawing.Size(110, 25);
            this.lblLock.TabIndex = 10;
            this.lblLock.Text = "شماره قفل :";
            // 
            // lblLockNumber
            // 
            this.lblLockNumber.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblLockNumber.Location = new System.Drawing.Point(144, 45);
            this.lblLockNumber.Name = "lblLockNumber";
            this.lblLockNumber.Size = new System.Drawing.Size(100, 25);
            this.lblLockNumber.TabIndex = 11;
            // 
            // lblDoreh
            // 
            this.lblDoreh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDoreh.Location = new System.Drawing.Point(254, 45);
            this.lblDoreh.Name = "lblDoreh";
            this.lblDoreh.Size = new System.Drawing.Size(80, 25);
            this.lblDoreh.TabIndex = 12;
            this.lblDoreh.Text = "دوره :";
            // 
            // lblDorehName
            // 
            this.lblDorehName.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblDorehName.Location = new System.Drawing.Point(334, 45);
            this.lblDorehName.Name = "lblDorehName";
            this.lblDorehName.Size = new System.Drawing.Size(110, 25);
            this.lblDorehName.TabIndex = 13;
            // 
            // lblFile
            // 
            this.lblFile.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFile.Location = new System.Drawing.Point(24, 85);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(110, 25);
            this.lblFile.TabIndex = 14;
            this.lblFile.Text = "فایل پشتیبان :";
            // 
            // txtFile
            // 
            this.txtFile.AccessibleDescription = "فایل پشتیبان";
            this.txtFile.AccessibleName = "1";
            this.txtFile.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtFile.Location = new System.Drawing.Point(144, 82);
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(250, 30);
            this.txtFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBrowse.Location = new System.Drawing.Point(400, 82);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(44, 32);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSend.Location = new System.Drawing.Point(82, 130);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(142, 40);
            this.btnSend.TabIndex = 3;
            this.btnSend.Text = "ارسال";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnGet
            // 
            this.btnGet.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnGet.Location = new System.Drawing.Point(82, 130);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new System.Drawing.Size(142, 40);
            this.btnGet.TabIndex = 4;
            this.btnGet.Text = "دریافت";
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.Location = new System.Drawing.Point(240, 130);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(142, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(464, 190);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnGet);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.lblDorehName);
            this.Controls.Add(this.lblDoreh);
            this.Controls.Add(this.lblLockNumber);
            this.Controls.Add(this.lblLock);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmBackup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmBackup_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblLock;
        private System.Windows.Forms.Label lblLockNumber;
        private System.Windows.Forms.Label lblDoreh;
        private System.Windows.Forms.Label lblDorehName;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.MyButton btnBrowse;
        private System.Windows.Forms.MyButton btnSend;
        private System.Windows.Forms.MyButton btnGet;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

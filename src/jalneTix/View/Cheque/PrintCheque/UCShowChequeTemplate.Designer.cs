namespace jalneTix.View.Cheque.PrintCheque
{
    partial class UCShowChequeTemplate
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
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picCheque = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.btnEdit = new System.Windows.Forms.MyButton();
            this.btnDelete = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.picCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // picCheque
            // 
            this.picCheque.BackColor = System.Drawing.Color.White;
            this.picCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCheque.Location = new System.Drawing.Point(5, 5);
            this.picCheque.Name = "picCheque";
            this.picCheque.Size = new System.Drawing.Size(290, 135);
            this.picCheque.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCheque.TabIndex = 0;
            this.picCheque.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new System.Drawing.Point(5, 143);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(290, 28);
            this.lblName.TabIndex = 1;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(105, 173);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(190, 28);
            this.lblSize.TabIndex = 2;
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkActive
            // 
            this.chkActive.Enabled = false;
            this.chkActive.Location = new System.Drawing.Point(5, 173);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(95, 28);
            this.chkActive.TabIndex = 3;
            this.chkActive.Text = "فعال";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(155, 205);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 35);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(55, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(90, 35);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // UCShowChequeTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.chkActive);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.picCheque);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "UCShowChequeTemplate";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(300, 246);
            ((System.ComponentModel.ISupportInitialize)(this.picCheque)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picCheque;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.MyButton btnEdit;
        private System.Windows.Forms.MyButton btnDelete;
    }
}

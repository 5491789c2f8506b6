namespace ValleyEditor
{
    partial class CreateNewLevel
    {
        /**
         * Required designer variable.
         */
        private System.ComponentModel.IContainer components = null;

        /**
         * Clean up any resources being used.
         * @param disposing : true if managed resources should be disposed.
         */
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
            this.lblColor = new System.Windows.Forms.Label();
            this.cboColor = new System.Windows.Forms.ComboBox();
            this.lblChamberCount = new System.Windows.Forms.Label();
            this.numChamberCount = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numChamberCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(12, 15);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(60, 13);
            this.lblColor.TabIndex = 0;
            this.lblColor.Text = "لون الهرم :";
            // 
            // cboColor
            // 
            this.cboColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColor.Items.AddRange(new object[] {
            "رملي",
            "ذهبي",
            "بني",
            "أحمر",
            "أزرق",
            "أخضر",
            "رمادي"});
            this.cboColor.Location = new System.Drawing.Point(110, 12);
            this.cboColor.Name = "cboColor";
            this.cboColor.Size = new System.Drawing.Size(120, 21);
            this.cboColor.TabIndex = 1;
            // 
            // lblChamberCount
            // 
            this.lblChamberCount.AutoSize = true;
            this.lblChamberCount.Location = new System.Drawing.Point(12, 45);
            this.lblChamberCount.Name = "lblChamberCount";
            this.lblChamberCount.Size = new System.Drawing.Size(80, 13);
            this.lblChamberCount.TabIndex = 2;
            this.lblChamberCount.Text = "عدد الحجرات :";
            // 
            // numChamberCount
            // 
            this.numChamberCount.Location = new System.Drawing.Point(110, 43);
            this.numChamberCount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numChamberCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numChamberCount.Name = "numChamberCount";
            this.numChamberCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numChamberCount.Size = new System.Drawing.Size(120, 20);
            this.numChamberCount.TabIndex = 3;
            this.numChamberCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(74, 80);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "موافق";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 80);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "إلغاء";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // CreateNewLevel
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 115);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cboColor);
            this.Controls.Add(this.lblChamberCount);
            this.Controls.Add(this.numChamberCount);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateNewLevel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.Text = "إنشاء هرم جديد";
            ((System.ComponentModel.ISupportInitialize)(this.numChamberCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cboColor;
        private System.Windows.Forms.Label lblChamberCount;
        private System.Windows.Forms.NumericUpDown numChamberCount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

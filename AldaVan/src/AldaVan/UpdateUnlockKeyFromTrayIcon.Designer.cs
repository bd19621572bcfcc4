namespace AldaVan
{
    partial class UpdateUnlockKeyFromTrayIcon
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblUSBList = new System.Windows.Forms.Label();
            this.cmbUSBList = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnUpdateKey = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUSBList
            // 
            this.lblUSBList.Location = new System.Drawing.Point(16, 16);
            this.lblUSBList.Name = "lblUSBList";
            this.lblUSBList.Size = new System.Drawing.Size(520, 96);
            this.lblUSBList.TabIndex = 0;
            // 
            // cmbUSBList
            // 
            this.cmbUSBList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUSBList.Location = new System.Drawing.Point(16, 120);
            this.cmbUSBList.Name = "cmbUSBList";
            this.cmbUSBList.Size = new System.Drawing.Size(520, 24);
            this.cmbUSBList.TabIndex = 1;
            this.cmbUSBList.DropDown += new System.EventHandler(this.cmbUSBList_DropDown);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(16, 156);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(520, 40);
            this.lblStatus.TabIndex = 2;
            // 
            // btnUpdateKey
            // 
            this.btnUpdateKey.Location = new System.Drawing.Point(324, 204);
            this.btnUpdateKey.Name = "btnUpdateKey";
            this.btnUpdateKey.Size = new System.Drawing.Size(99, 30);
            this.btnUpdateKey.TabIndex = 3;
            this.btnUpdateKey.UseVisualStyleBackColor = true;
            this.btnUpdateKey.Click += new System.EventHandler(this.btnUpdateKey_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(437, 204);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 30);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UpdateUnlockKeyFromTrayIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(552, 248);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdateKey);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.cmbUSBList);
            this.Controls.Add(this.lblUSBList);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateUnlockKeyFromTrayIcon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblUSBList;
        private System.Windows.Forms.ComboBox cmbUSBList;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnUpdateKey;
        private System.Windows.Forms.Button btnClose;
    }
}

namespace AldaVan
{
    partial class MireVoMultiFactorAuthAllKeyExpireDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MireVoMultiFactorAuthAllKeyExpireDialog));
            this.lblExpireMessage1 = new System.Windows.Forms.Label();
            this.lblExpireMessage2 = new System.Windows.Forms.Label();
            this.btnExpireNo = new System.Windows.Forms.Button();
            this.btnExpireYes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblExpireMessage1
            // 
            this.lblExpireMessage1.AutoSize = true;
            this.lblExpireMessage1.Location = new System.Drawing.Point(16, 28);
            this.lblExpireMessage1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblExpireMessage1.Name = "lblExpireMessage1";
            this.lblExpireMessage1.Size = new System.Drawing.Size(0, 16);
            this.lblExpireMessage1.TabIndex = 0;
            // 
            // lblExpireMessage2
            // 
            this.lblExpireMessage2.AutoSize = true;
            this.lblExpireMessage2.Location = new System.Drawing.Point(16, 60);
            this.lblExpireMessage2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblExpireMessage2.Name = "lblExpireMessage2";
            this.lblExpireMessage2.Size = new System.Drawing.Size(0, 16);
            this.lblExpireMessage2.TabIndex = 1;
            // 
            // btnExpireNo
            // 
            this.btnExpireNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExpireNo.Location = new System.Drawing.Point(563, 113);
            this.btnExpireNo.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.btnExpireNo.Name = "btnExpireNo";
            this.btnExpireNo.Size = new System.Drawing.Size(95, 30);
            this.btnExpireNo.TabIndex = 3;
            this.btnExpireNo.Text = "No";
            this.btnExpireNo.UseVisualStyleBackColor = true;
            this.btnExpireNo.Click += new System.EventHandler(this.btnExpireNo_Click);
            // 
            // btnExpireYes
            // 
            this.btnExpireYes.Location = new System.Drawing.Point(451, 113);
            this.btnExpireYes.Name = "btnExpireYes";
            this.btnExpireYes.Size = new System.Drawing.Size(99, 30);
            this.btnExpireYes.TabIndex = 4;
            this.btnExpireYes.Text = "Yes";
            this.btnExpireYes.UseVisualStyleBackColor = true;
            this.btnExpireYes.Click += new System.EventHandler(this.btnExpireYes_Click);
            // 
            // MireVoMultiFactorAuthAllKeyExpireDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExpireNo;
            this.ClientSize = new System.Drawing.Size(672, 156);
            this.Controls.Add(this.btnExpireYes);
            this.Controls.Add(this.btnExpireNo);
            this.Controls.Add(this.lblExpireMessage2);
            this.Controls.Add(this.lblExpireMessage1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.MaximizeBox = false;
            this.Name = "MireVoMultiFactorAuthAllKeyExpireDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblExpireMessage1;
        private System.Windows.Forms.Label lblExpireMessage2;
        private System.Windows.Forms.Button btnExpireNo;
        private System.Windows.Forms.Button btnExpireYes;
    }
}

namespace ReplaceInFiles
{
    partial class Hakkinda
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.programAdiLabel = new System.Windows.Forms.Label();
            this.surumLabel = new System.Windows.Forms.Label();
            this.tamamButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // programAdiLabel
            // 
            this.programAdiLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.programAdiLabel.Location = new System.Drawing.Point(12, 15);
            this.programAdiLabel.Name = "programAdiLabel";
            this.programAdiLabel.Size = new System.Drawing.Size(242, 23);
            this.programAdiLabel.TabIndex = 0;
            this.programAdiLabel.Text = "Replace in Files";
            this.programAdiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // surumLabel
            // 
            this.surumLabel.Location = new System.Drawing.Point(12, 44);
            this.surumLabel.Name = "surumLabel";
            this.surumLabel.Size = new System.Drawing.Size(242, 13);
            this.surumLabel.TabIndex = 1;
            this.surumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tamamButton
            // 
            this.tamamButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.tamamButton.Location = new System.Drawing.Point(93, 70);
            this.tamamButton.Name = "tamamButton";
            this.tamamButton.Size = new System.Drawing.Size(80, 23);
            this.tamamButton.TabIndex = 2;
            this.tamamButton.Text = "OK";
            this.tamamButton.UseVisualStyleBackColor = true;
            // 
            // Hakkinda
            // 
            this.AcceptButton = this.tamamButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.tamamButton;
            this.ClientSize = new System.Drawing.Size(266, 105);
            this.Controls.Add(this.programAdiLabel);
            this.Controls.Add(this.surumLabel);
            this.Controls.Add(this.tamamButton);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Hakkinda";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label programAdiLabel;
        private System.Windows.Forms.Label surumLabel;
        private System.Windows.Forms.Button tamamButton;
    }
}

namespace ReplaceInFiles
{
    partial class Ayarlar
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
            this.dilLabel = new System.Windows.Forms.Label();
            this.dilComboBox = new System.Windows.Forms.ComboBox();
            this.tamamButton = new System.Windows.Forms.Button();
            this.iptalButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // dilLabel
            // 
            this.dilLabel.AutoSize = true;
            this.dilLabel.Location = new System.Drawing.Point(12, 15);
            this.dilLabel.Name = "dilLabel";
            this.dilLabel.Size = new System.Drawing.Size(71, 13);
            this.dilLabel.TabIndex = 0;
            this.dilLabel.Text = "Language File";
            // 
            // dilComboBox
            // 
            this.dilComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dilComboBox.Location = new System.Drawing.Point(95, 12);
            this.dilComboBox.Name = "dilComboBox";
            this.dilComboBox.Size = new System.Drawing.Size(199, 21);
            this.dilComboBox.TabIndex = 1;
            // 
            // tamamButton
            // 
            this.tamamButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.tamamButton.Location = new System.Drawing.Point(128, 47);
            this.tamamButton.Name = "tamamButton";
            this.tamamButton.Size = new System.Drawing.Size(80, 23);
            this.tamamButton.TabIndex = 2;
            this.tamamButton.Text = "OK";
            this.tamamButton.UseVisualStyleBackColor = true;
            // 
            // iptalButton
            // 
            this.iptalButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.iptalButton.Location = new System.Drawing.Point(214, 47);
            this.iptalButton.Name = "iptalButton";
            this.iptalButton.Size = new System.Drawing.Size(80, 23);
            this.iptalButton.TabIndex = 3;
            this.iptalButton.Text = "Cancel";
            this.iptalButton.UseVisualStyleBackColor = true;
            // 
            // Ayarlar
            // 
            this.AcceptButton = this.tamamButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.iptalButton;
            this.ClientSize = new System.Drawing.Size(306, 82);
            this.Controls.Add(this.dilLabel);
            this.Controls.Add(this.dilComboBox);
            this.Controls.Add(this.tamamButton);
            this.Controls.Add(this.iptalButton);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ayarlar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label dilLabel;
        private System.Windows.Forms.ComboBox dilComboBox;
        private System.Windows.Forms.Button tamamButton;
        private System.Windows.Forms.Button iptalButton;
    }
}

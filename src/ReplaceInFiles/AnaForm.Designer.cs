namespace ReplaceInFiles
{
    partial class AnaForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            this.eskiYeniMetinGroupBox = new System.Windows.Forms.GroupBox();
            this.yeniMetinTextBox = new System.Windows.Forms.TextBox();
            this.yeniMetinLabel = new System.Windows.Forms.Label();
            this.eskiMetinTextBox = new System.Windows.Forms.TextBox();
            this.eskiMetinLabel = new System.Windows.Forms.Label();
            this.degistirButton = new System.Windows.Forms.Button();
            this.seceneklerGroupBox = new System.Windows.Forms.GroupBox();
            this.altKlasorlerDahilCheckBox = new System.Windows.Forms.CheckBox();
            this.dosyaTurleriTextBox = new System.Windows.Forms.TextBox();
            this.dosyaTurleriLabel = new System.Windows.Forms.Label();
            this.gozatButton = new System.Windows.Forms.Button();
            this.klasorTextBox = new System.Windows.Forms.TextBox();
            this.klasorLabel = new System.Windows.Forms.Label();
            this.durumCubugu = new System.Windows.Forms.StatusStrip();
            this.mesajStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.klasorSecimi = new System.Windows.Forms.FolderBrowserDialog();
            this.degisenDosyalarGroupBox = new System.Windows.Forms.GroupBox();
            this.listeyiKaydetButton = new System.Windows.Forms.Button();
            this.degisenDosyalarLabel = new System.Windows.Forms.Label();
            this.degisenDosyalarListBox = new System.Windows.Forms.ListBox();
            this.degisenDosyalarContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.listeyiKaydetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seciliDosyayiAcMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kapatButton = new System.Windows.Forms.Button();
            this.hakkindaButton = new System.Windows.Forms.Button();
            this.ayarlarButton = new System.Windows.Forms.Button();
            this.kaydetDialog = new System.Windows.Forms.SaveFileDialog();
            this.eskiYeniMetinGroupBox.SuspendLayout();
            this.seceneklerGroupBox.SuspendLayout();
            this.durumCubugu.SuspendLayout();
            this.degisenDosyalarGroupBox.SuspendLayout();
            this.degisenDosyalarContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // eskiYeniMetinGroupBox
            // 
            this.eskiYeniMetinGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eskiYeniMetinGroupBox.Controls.Add(this.yeniMetinTextBox);
            this.eskiYeniMetinGroupBox.Controls.Add(this.yeniMetinLabel);
            this.eskiYeniMetinGroupBox.Controls.Add(this.eskiMetinTextBox);
            this.eskiYeniMetinGroupBox.Controls.Add(this.eskiMetinLabel);
            this.eskiYeniMetinGroupBox.Location = new System.Drawing.Point(12, 115);
            this.eskiYeniMetinGroupBox.Name = "eskiYeniMetinGroupBox";
            this.eskiYeniMetinGroupBox.Size = new System.Drawing.Size(568, 149);
            this.eskiYeniMetinGroupBox.TabIndex = 1;
            this.eskiYeniMetinGroupBox.TabStop = false;
            // 
            // yeniMetinTextBox
            // 
            this.yeniMetinTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.yeniMetinTextBox.Location = new System.Drawing.Point(292, 40);
            this.yeniMetinTextBox.Multiline = true;
            this.yeniMetinTextBox.Name = "yeniMetinTextBox";
            this.yeniMetinTextBox.Size = new System.Drawing.Size(265, 95);
            this.yeniMetinTextBox.TabIndex = 3;
            this.yeniMetinTextBox.Enter += new System.EventHandler(this.TexboxTumunuSec);
            // 
            // yeniMetinLabel
            // 
            this.yeniMetinLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.yeniMetinLabel.Location = new System.Drawing.Point(289, 22);
            this.yeniMetinLabel.Name = "yeniMetinLabel";
            this.yeniMetinLabel.Size = new System.Drawing.Size(268, 13);
            this.yeniMetinLabel.TabIndex = 2;
            this.yeniMetinLabel.Text = "New Text";
            this.yeniMetinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eskiMetinTextBox
            // 
            this.eskiMetinTextBox.Location = new System.Drawing.Point(15, 40);
            this.eskiMetinTextBox.Multiline = true;
            this.eskiMetinTextBox.Name = "eskiMetinTextBox";
            this.eskiMetinTextBox.Size = new System.Drawing.Size(271, 95);
            this.eskiMetinTextBox.TabIndex = 1;
            this.eskiMetinTextBox.Enter += new System.EventHandler(this.TexboxTumunuSec);
            // 
            // eskiMetinLabel
            // 
            this.eskiMetinLabel.Location = new System.Drawing.Point(12, 22);
            this.eskiMetinLabel.Name = "eskiMetinLabel";
            this.eskiMetinLabel.Size = new System.Drawing.Size(271, 13);
            this.eskiMetinLabel.TabIndex = 0;
            this.eskiMetinLabel.Text = "Old Text";
            this.eskiMetinLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // degistirButton
            // 
            this.degistirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.degistirButton.Location = new System.Drawing.Point(243, 465);
            this.degistirButton.Name = "degistirButton";
            this.degistirButton.Size = new System.Drawing.Size(79, 24);
            this.degistirButton.TabIndex = 3;
            this.degistirButton.Text = "Replace";
            this.degistirButton.UseVisualStyleBackColor = true;
            this.degistirButton.Click += new System.EventHandler(this.degistirButton_Click);
            // 
            // seceneklerGroupBox
            // 
            this.seceneklerGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.seceneklerGroupBox.Controls.Add(this.altKlasorlerDahilCheckBox);
            this.seceneklerGroupBox.Controls.Add(this.dosyaTurleriTextBox);
            this.seceneklerGroupBox.Controls.Add(this.dosyaTurleriLabel);
            this.seceneklerGroupBox.Controls.Add(this.gozatButton);
            this.seceneklerGroupBox.Controls.Add(this.klasorTextBox);
            this.seceneklerGroupBox.Controls.Add(this.klasorLabel);
            this.seceneklerGroupBox.Location = new System.Drawing.Point(12, 7);
            this.seceneklerGroupBox.Name = "seceneklerGroupBox";
            this.seceneklerGroupBox.Size = new System.Drawing.Size(568, 102);
            this.seceneklerGroupBox.TabIndex = 0;
            this.seceneklerGroupBox.TabStop = false;
            // 
            // altKlasorlerDahilCheckBox
            // 
            this.altKlasorlerDahilCheckBox.Checked = true;
            this.altKlasorlerDahilCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.altKlasorlerDahilCheckBox.Location = new System.Drawing.Point(15, 75);
            this.altKlasorlerDahilCheckBox.Name = "altKlasorlerDahilCheckBox";
            this.altKlasorlerDahilCheckBox.Size = new System.Drawing.Size(484, 17);
            this.altKlasorlerDahilCheckBox.TabIndex = 5;
            this.altKlasorlerDahilCheckBox.Text = "Include subfolders";
            this.altKlasorlerDahilCheckBox.UseVisualStyleBackColor = true;
            // 
            // dosyaTurleriTextBox
            // 
            this.dosyaTurleriTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dosyaTurleriTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.dosyaTurleriTextBox.Location = new System.Drawing.Point(95, 46);
            this.dosyaTurleriTextBox.Name = "dosyaTurleriTextBox";
            this.dosyaTurleriTextBox.Size = new System.Drawing.Size(459, 21);
            this.dosyaTurleriTextBox.TabIndex = 4;
            this.dosyaTurleriTextBox.Text = "*.txt *.html *.htm *.shtml *.php *.inc *.js *.css";
            this.dosyaTurleriTextBox.Enter += new System.EventHandler(this.TexboxTumunuSec);
            // 
            // dosyaTurleriLabel
            // 
            this.dosyaTurleriLabel.AutoSize = true;
            this.dosyaTurleriLabel.Location = new System.Drawing.Point(12, 48);
            this.dosyaTurleriLabel.Name = "dosyaTurleriLabel";
            this.dosyaTurleriLabel.Size = new System.Drawing.Size(55, 13);
            this.dosyaTurleriLabel.TabIndex = 3;
            this.dosyaTurleriLabel.Text = "File Types";
            // 
            // gozatButton
            // 
            this.gozatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gozatButton.Location = new System.Drawing.Point(478, 17);
            this.gozatButton.Name = "gozatButton";
            this.gozatButton.Size = new System.Drawing.Size(76, 23);
            this.gozatButton.TabIndex = 2;
            this.gozatButton.Text = "Browse";
            this.gozatButton.UseVisualStyleBackColor = true;
            this.gozatButton.Click += new System.EventHandler(this.gozatButton_Click);
            // 
            // klasorTextBox
            // 
            this.klasorTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.klasorTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.klasorTextBox.Location = new System.Drawing.Point(95, 19);
            this.klasorTextBox.Name = "klasorTextBox";
            this.klasorTextBox.Size = new System.Drawing.Size(375, 21);
            this.klasorTextBox.TabIndex = 1;
            this.klasorTextBox.Enter += new System.EventHandler(this.TexboxTumunuSec);
            // 
            // klasorLabel
            // 
            this.klasorLabel.AutoSize = true;
            this.klasorLabel.Location = new System.Drawing.Point(12, 22);
            this.klasorLabel.Name = "klasorLabel";
            this.klasorLabel.Size = new System.Drawing.Size(37, 13);
            this.klasorLabel.TabIndex = 0;
            this.klasorLabel.Text = "Folder";
            // 
            // durumCubugu
            // 
            this.durumCubugu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mesajStatusLabel});
            this.durumCubugu.Location = new System.Drawing.Point(0, 496);
            this.durumCubugu.Name = "durumCubugu";
            this.durumCubugu.Size = new System.Drawing.Size(592, 22);
            this.durumCubugu.TabIndex = 7;
            this.durumCubugu.Text = "statusStrip1";
            // 
            // mesajStatusLabel
            // 
            this.mesajStatusLabel.Name = "mesajStatusLabel";
            this.mesajStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.mesajStatusLabel.Text = "Ready";
            // 
            // klasorSecimi
            // 
            this.klasorSecimi.ShowNewFolderButton = false;
            // 
            // degisenDosyalarGroupBox
            // 
            this.degisenDosyalarGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.degisenDosyalarGroupBox.Controls.Add(this.listeyiKaydetButton);
            this.degisenDosyalarGroupBox.Controls.Add(this.degisenDosyalarLabel);
            this.degisenDosyalarGroupBox.Controls.Add(this.degisenDosyalarListBox);
            this.degisenDosyalarGroupBox.Location = new System.Drawing.Point(12, 270);
            this.degisenDosyalarGroupBox.Name = "degisenDosyalarGroupBox";
            this.degisenDosyalarGroupBox.Size = new System.Drawing.Size(568, 189);
            this.degisenDosyalarGroupBox.TabIndex = 2;
            this.degisenDosyalarGroupBox.TabStop = false;
            // 
            // listeyiKaydetButton
            // 
            this.listeyiKaydetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.listeyiKaydetButton.BackColor = System.Drawing.SystemColors.Window;
            this.listeyiKaydetButton.Enabled = false;
            this.listeyiKaydetButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.listeyiKaydetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.listeyiKaydetButton.Image = global::ReplaceInFiles.Properties.Resources.kaydet_16;
            this.listeyiKaydetButton.Location = new System.Drawing.Point(532, 11);
            this.listeyiKaydetButton.Name = "listeyiKaydetButton";
            this.listeyiKaydetButton.Size = new System.Drawing.Size(25, 25);
            this.listeyiKaydetButton.TabIndex = 2;
            this.listeyiKaydetButton.UseVisualStyleBackColor = false;
            this.listeyiKaydetButton.Click += new System.EventHandler(this.degisenDosyalarKaydetButton_Click);
            // 
            // degisenDosyalarLabel
            // 
            this.degisenDosyalarLabel.AutoSize = true;
            this.degisenDosyalarLabel.Location = new System.Drawing.Point(12, 17);
            this.degisenDosyalarLabel.Name = "degisenDosyalarLabel";
            this.degisenDosyalarLabel.Size = new System.Drawing.Size(74, 13);
            this.degisenDosyalarLabel.TabIndex = 0;
            this.degisenDosyalarLabel.Text = "Files Changed";
            // 
            // degisenDosyalarListBox
            // 
            this.degisenDosyalarListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.degisenDosyalarListBox.ContextMenuStrip = this.degisenDosyalarContextMenuStrip;
            this.degisenDosyalarListBox.FormattingEnabled = true;
            this.degisenDosyalarListBox.Location = new System.Drawing.Point(12, 38);
            this.degisenDosyalarListBox.Name = "degisenDosyalarListBox";
            this.degisenDosyalarListBox.Size = new System.Drawing.Size(545, 134);
            this.degisenDosyalarListBox.TabIndex = 1;
            this.degisenDosyalarListBox.DoubleClick += new System.EventHandler(this.degisenDosyalarListBox_DoubleClick);
            // 
            // degisenDosyalarContextMenuStrip
            // 
            this.degisenDosyalarContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listeyiKaydetMenuItem,
            this.seciliDosyayiAcMenuItem});
            this.degisenDosyalarContextMenuStrip.Name = "degisenDosyalarContextMenuStrip";
            this.degisenDosyalarContextMenuStrip.Size = new System.Drawing.Size(172, 48);
            this.degisenDosyalarContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.degisenDosyalarContextMenuStrip_Opening);
            // 
            // listeyiKaydetMenuItem
            // 
            this.listeyiKaydetMenuItem.Name = "listeyiKaydetMenuItem";
            this.listeyiKaydetMenuItem.Size = new System.Drawing.Size(171, 22);
            this.listeyiKaydetMenuItem.Text = "Save List...";
            this.listeyiKaydetMenuItem.Click += new System.EventHandler(this.listeyiKaydetMenuItem_Click);
            // 
            // seciliDosyayiAcMenuItem
            // 
            this.seciliDosyayiAcMenuItem.Name = "seciliDosyayiAcMenuItem";
            this.seciliDosyayiAcMenuItem.Size = new System.Drawing.Size(171, 22);
            this.seciliDosyayiAcMenuItem.Text = "Open Selected File";
            this.seciliDosyayiAcMenuItem.Click += new System.EventHandler(this.seciliDosyayiAcMenuItem_Click);
            // 
            // kapatButton
            // 
            this.kapatButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kapatButton.Location = new System.Drawing.Point(500, 465);
            this.kapatButton.Name = "kapatButton";
            this.kapatButton.Size = new System.Drawing.Size(80, 23);
            this.kapatButton.TabIndex = 6;
            this.kapatButton.Text = "Close";
            this.kapatButton.UseVisualStyleBackColor = true;
            this.kapatButton.Click += new System.EventHandler(this.kapatButton_Click);
            // 
            // hakkindaButton
            // 
            this.hakkindaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hakkindaButton.Location = new System.Drawing.Point(414, 465);
            this.hakkindaButton.Name = "hakkindaButton";
            this.hakkindaButton.Size = new System.Drawing.Size(80, 23);
            this.hakkindaButton.TabIndex = 5;
            this.hakkindaButton.Text = "About";
            this.hakkindaButton.UseVisualStyleBackColor = true;
            this.hakkindaButton.Click += new System.EventHandler(this.hakkindaButton_Click);
            // 
            // ayarlarButton
            // 
            this.ayarlarButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ayarlarButton.Location = new System.Drawing.Point(328, 465);
            this.ayarlarButton.Name = "ayarlarButton";
            this.ayarlarButton.Size = new System.Drawing.Size(80, 23);
            this.ayarlarButton.TabIndex = 4;
            this.ayarlarButton.Text = "Settings";
            this.ayarlarButton.UseVisualStyleBackColor = true;
            this.ayarlarButton.Click += new System.EventHandler(this.ayarlarButton_Click);
            // 
            // kaydetDialog
            // 
            this.kaydetDialog.DefaultExt = "txt";
            this.kaydetDialog.FilterIndex = 2;
            this.kaydetDialog.OverwritePrompt = false;
            // 
            // AnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 518);
            this.Controls.Add(this.degistirButton);
            this.Controls.Add(this.ayarlarButton);
            this.Controls.Add(this.hakkindaButton);
            this.Controls.Add(this.kapatButton);
            this.Controls.Add(this.degisenDosyalarGroupBox);
            this.Controls.Add(this.durumCubugu);
            this.Controls.Add(this.seceneklerGroupBox);
            this.Controls.Add(this.eskiYeniMetinGroupBox);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(608, 554);
            this.Name = "AnaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Replace in Files";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AnaForm_FormClosed);
            this.Load += new System.EventHandler(this.AnaForm_Load);
            this.eskiYeniMetinGroupBox.ResumeLayout(false);
            this.eskiYeniMetinGroupBox.PerformLayout();
            this.seceneklerGroupBox.ResumeLayout(false);
            this.seceneklerGroupBox.PerformLayout();
            this.durumCubugu.ResumeLayout(false);
            this.durumCubugu.PerformLayout();
            this.degisenDosyalarGroupBox.ResumeLayout(false);
            this.degisenDosyalarGroupBox.PerformLayout();
            this.degisenDosyalarContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox eskiYeniMetinGroupBox;
        private System.Windows.Forms.TextBox yeniMetinTextBox;
        private System.Windows.Forms.Label yeniMetinLabel;
        private System.Windows.Forms.TextBox eskiMetinTextBox;
        private System.Windows.Forms.GroupBox seceneklerGroupBox;
        private System.Windows.Forms.Button gozatButton;
        private System.Windows.Forms.TextBox klasorTextBox;
        private System.Windows.Forms.Label klasorLabel;
        private System.Windows.Forms.TextBox dosyaTurleriTextBox;
        private System.Windows.Forms.Label dosyaTurleriLabel;
        private System.Windows.Forms.CheckBox altKlasorlerDahilCheckBox;
        private System.Windows.Forms.StatusStrip durumCubugu;
        private System.Windows.Forms.FolderBrowserDialog klasorSecimi;
        private System.Windows.Forms.GroupBox degisenDosyalarGroupBox;
        private System.Windows.Forms.Label degisenDosyalarLabel;
        private System.Windows.Forms.ListBox degisenDosyalarListBox;
        private System.Windows.Forms.Button degistirButton;
        private System.Windows.Forms.ToolStripStatusLabel mesajStatusLabel;
        private System.Windows.Forms.Button kapatButton;
        private System.Windows.Forms.Button hakkindaButton;
        private System.Windows.Forms.Button ayarlarButton;
        private System.Windows.Forms.Label eskiMetinLabel;
        private System.Windows.Forms.Button listeyiKaydetButton;
        private System.Windows.Forms.ContextMenuStrip degisenDosyalarContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem listeyiKaydetMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seciliDosyayiAcMenuItem;
        private System.Windows.Forms.SaveFileDialog kaydetDialog;
    }
}

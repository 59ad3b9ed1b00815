namespace Jessamine
{
    partial class ExportForm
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
            this.sheetList = new System.Windows.Forms.CheckedListBox();
            this.menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.savePath = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.ext = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.enc = new System.Windows.Forms.ComboBox();
            this.windowsNewLine = new System.Windows.Forms.RadioButton();
            this.unixNewLine = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.uiUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dirNotExist = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.menu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // sheetList
            // 
            this.sheetList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sheetList.CheckOnClick = true;
            this.sheetList.ContextMenuStrip = this.menu;
            this.sheetList.FormattingEnabled = true;
            this.sheetList.Location = new System.Drawing.Point(6, 19);
            this.sheetList.Name = "sheetList";
            this.sheetList.Size = new System.Drawing.Size(134, 180);
            this.sheetList.TabIndex = 0;
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.deselectAllToolStripMenuItem});
            this.menu.Name = "contextMenuStrip1";
            this.menu.Size = new System.Drawing.Size(141, 48);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.selectAllToolStripMenuItem.Text = "Select All";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // deselectAllToolStripMenuItem
            // 
            this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
            this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.deselectAllToolStripMenuItem.Text = "Deselect All";
            this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.sheetList);
            this.groupBox1.Location = new System.Drawing.Point(2, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 210);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Export sheet(s):";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(154, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Save to:";
            // 
            // savePath
            // 
            this.savePath.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.savePath.Location = new System.Drawing.Point(157, 25);
            this.savePath.Name = "savePath";
            this.savePath.Size = new System.Drawing.Size(359, 23);
            this.savePath.TabIndex = 3;
            this.savePath.TextChanged += new System.EventHandler(this.savePath_TextChanged);
            this.savePath.MouseLeave += new System.EventHandler(this.savePath_MouseLeave);
            this.savePath.MouseHover += new System.EventHandler(this.savePath_MouseHover);
            // 
            // browseButton
            // 
            this.browseButton.Enabled = false;
            this.browseButton.Location = new System.Drawing.Point(522, 25);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(28, 23);
            this.browseButton.TabIndex = 4;
            this.browseButton.Text = "...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(154, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "File type (extension):";
            // 
            // ext
            // 
            this.ext.AccessibleDescription = "";
            this.ext.FormattingEnabled = true;
            this.ext.Items.AddRange(new object[] {
            "rtf",
            "txt",
            "log",
            "nfo",
            "bat",
            "ini",
            "cfg",
            "xml",
            "c",
            "cpp",
            "h",
            "java",
            "js",
            "cs",
            "html",
            "php",
            "cvs",
            "vbs",
            "bas",
            "pas",
            "pl",
            "pm",
            "py",
            "pyc",
            "pyo",
            "rb",
            "sh"});
            this.ext.Location = new System.Drawing.Point(276, 54);
            this.ext.Name = "ext";
            this.ext.Size = new System.Drawing.Size(67, 21);
            this.ext.TabIndex = 6;
            this.ext.Text = "rtf";
            this.toolTip1.SetToolTip(this.ext, "The text formatting will only be saved if you use rtf file extension.\r\nOther filetypes only accept simple text.");
            this.ext.TextChanged += new System.EventHandler(this.ext_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(154, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Character encoding:";
            // 
            // enc
            // 
            this.enc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enc.DropDownWidth = 150;
            this.enc.FormattingEnabled = true;
            this.enc.Items.AddRange(new object[] {
            "ANSI (Windows Default)",
            "UTF-7",
            "UTF-8",
            "UTF-16 (Unicode)",
            "UTF-16 (Big Endian Unicode)",
            "UTF-32"});
            this.enc.Location = new System.Drawing.Point(276, 81);
            this.enc.Name = "enc";
            this.enc.Size = new System.Drawing.Size(164, 21);
            this.enc.TabIndex = 8;
            this.toolTip1.SetToolTip(this.enc, "Default = ANSI");
            // 
            // windowsNewLine
            // 
            this.windowsNewLine.AutoSize = true;
            this.windowsNewLine.Checked = true;
            this.windowsNewLine.Location = new System.Drawing.Point(276, 108);
            this.windowsNewLine.Name = "windowsNewLine";
            this.windowsNewLine.Size = new System.Drawing.Size(112, 17);
            this.windowsNewLine.TabIndex = 9;
            this.windowsNewLine.TabStop = true;
            this.windowsNewLine.Text = "Windows (CR+LF)";
            this.windowsNewLine.UseVisualStyleBackColor = true;
            // 
            // unixNewLine
            // 
            this.unixNewLine.AutoSize = true;
            this.unixNewLine.Location = new System.Drawing.Point(276, 131);
            this.unixNewLine.Name = "unixNewLine";
            this.unixNewLine.Size = new System.Drawing.Size(68, 17);
            this.unixNewLine.TabIndex = 10;
            this.unixNewLine.Text = "Unix (LF)";
            this.unixNewLine.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(154, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "New Line:";
            // 
            // OK
            // 
            this.OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OK.Enabled = false;
            this.OK.Location = new System.Drawing.Point(209, 167);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(179, 36);
            this.OK.TabIndex = 12;
            this.OK.Text = "Export Sheet To File";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(407, 167);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(93, 36);
            this.Cancel.TabIndex = 13;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            // 
            // uiUpdateTimer
            // 
            this.uiUpdateTimer.Enabled = true;
            this.uiUpdateTimer.Interval = 50;
            this.uiUpdateTimer.Tick += new System.EventHandler(this.uiUpdateTimer_Tick);
            // 
            // dirNotExist
            // 
            this.dirNotExist.AutoSize = true;
            this.dirNotExist.Location = new System.Drawing.Point(316, 9);
            this.dirNotExist.Name = "dirNotExist";
            this.dirNotExist.Size = new System.Drawing.Size(148, 13);
            this.dirNotExist.TabIndex = 14;
            this.dirNotExist.Text = "New folder(s) will be created!";
            this.dirNotExist.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ExportForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(556, 221);
            this.ControlBox = false;
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.unixNewLine);
            this.Controls.Add(this.windowsNewLine);
            this.Controls.Add(this.enc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ext);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dirNotExist);
            this.Controls.Add(this.savePath);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ExportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export Sheet(s) To File(s)";
            this.Shown += new System.EventHandler(this.ExportForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportForm_FormClosing);
            this.menu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.CheckedListBox sheetList;
        public System.Windows.Forms.TextBox savePath;
        public System.Windows.Forms.ComboBox ext;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox enc;
        private System.Windows.Forms.RadioButton windowsNewLine;
        private System.Windows.Forms.RadioButton unixNewLine;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Timer uiUpdateTimer;
        private System.Windows.Forms.ContextMenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deselectAllToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label dirNotExist;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}

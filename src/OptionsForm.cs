/*
 * Shows a tabbed options dialog for the main Form1 window. The constructor copies the parent's
 * settings into the controls, the user edits them, and the public controls stay readable once the
 * dialog closes through the OK or Cancel button. Some handlers write straight to the parent as
 * soon as their picker closes: the font pickers on OK, and the colour pickers always store custom
 * colours. The parent's open-file and font dialogs are reused here rather than new ones.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;

namespace Jessamine
{	
	public class OptionsForm : System.Windows.Forms.Form
	{	private Form1 parent;
		/// <summary>
		/// Owns toolTip1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button selectJotter;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.TextBox defaultFont;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.TextBox sheetlistFont;
		/// <summary>
		/// Public so that code outside this form can read the edited values after the dialog
		/// returns.
		/// </summary>
		public  System.Windows.Forms.TextBox   startupJotter;
		public  System.Windows.Forms.CheckBox  checkVersion;
		public  System.Windows.Forms.CheckBox  newJotterOnStartup;
		public  System.Windows.Forms.CheckBox  emptyJotterOnFileOpen;
		public  System.Windows.Forms.NumericUpDown tabSize;
		public  System.Windows.Forms.RadioButton useSpaces;
		public  System.Windows.Forms.RadioButton useTabulator;
		public  System.Windows.Forms.NumericUpDown indentSize;
		private System.Windows.Forms.Label label2;
		public  System.Windows.Forms.CheckBox useIndent;
		public  System.Windows.Forms.CheckBox autoIndent;
		public  System.Windows.Forms.CheckBox autoWordSelection;
		private System.Windows.Forms.LinkLabel currentOnStartupLabel;
		private System.Windows.Forms.LinkLabel lastUsedOnStartupLabel;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.CheckBox SelectedToTop;
		public System.Windows.Forms.NumericUpDown MaxQuickFonts;
		public System.Windows.Forms.CheckBox AutoFontToQuickFonts;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		public System.Windows.Forms.CheckBox copyColorWithQuickFont;
		private System.Windows.Forms.TabPage tabPage4;
		public System.Windows.Forms.CheckBox groupNumbers;
		private System.Windows.Forms.Label label9;
		public System.Windows.Forms.NumericUpDown fontSizeIncrement;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label10;
		public System.Windows.Forms.TextBox sampleText;
		public System.Windows.Forms.CheckBox autoPosition;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox asciiTypesBox;
		public System.Windows.Forms.TextBox sampleText2;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label16;
		public System.Windows.Forms.TextBox calculatorDef;
		private System.Windows.Forms.Button asciiFontChoose;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox asciiFontBox;
		public System.Windows.Forms.CheckBox hideScrollBarInTextOnly;
		private System.Windows.Forms.Label label18;
		public System.Windows.Forms.TextBox calcColor;
		public System.Windows.Forms.TextBox textColor;
		private System.Windows.Forms.Label label19;
		public System.Windows.Forms.TextBox listColor;
		private System.Windows.Forms.Label label20;
		
		#region "Designer"
		
		/// <summary>
		/// InitializeComponent must run first so the controls exist; every designer default below
		/// is then overwritten with the parent's current value.
		/// </summary>
		public OptionsForm(Form1 f)
		{	InitializeComponent();
			parent=f;
			TopMost=f.TopMost;
			Icon=GetResource.Icon(this,"Jessamine.ico");
			checkVersion.Checked=f.CheckUpdates;
			// An empty alwaysOpenThis is shown with the same "Last Used" text that
			// lastUsedOnStartupLabel writes.
			if (f.alwaysOpenThis=="") startupJotter.Text="Last Used"; else startupJotter.Text=f.alwaysOpenThis;
			emptyJotterOnFileOpen.Checked=!f.alwaysOpenAJotter;
			newJotterOnStartup.Checked=f.alwaysOpenNew;
			// Applies the same enabling rule as newJotterOnStartup_CheckedChanged, so the
			// startup-jotter controls are greyed while an empty jotter is forced.
			startupJotter.Enabled=!newJotterOnStartup.Checked;
			selectJotter.Enabled=!newJotterOnStartup.Checked;
			emptyJotterOnFileOpen.Enabled=!newJotterOnStartup.Checked;
			// With no file open, the "Currently Opened" link would have no name to copy.
			if (f.FileName=="") currentOnStartupLabel.Enabled=false;
			autoIndent.Checked=f.autoIndent;
			useIndent.Checked=f.useIndent;
			// Only one radio button is set; both sit on tabPage2, so checking one clears the
			// other.
			if (f.useSpaces) useSpaces.Checked=true; else useTabulator.Checked=true;
			indentSize.Value=f.indentSize;
			// Tab size is the length of the parent's tab string, so four spaces give 4;
			// NumericUpDown throws ArgumentOutOfRangeException outside its 1 to 12 range.
			tabSize.Value=f.tabSpaces.Length;
			autoWordSelection.Checked=f.richTextBox.AutoWordSelection;
			defaultFont.Text=f.FontToString(f.defaultFont);
			sheetlistFont.Text=f.FontToString(f.sheetlistFont);
			sampleText.ForeColor=f.textColor;
			sampleText.BackColor=f.textBackColor;
			sampleText.Font=f.defaultFont;
			sampleText2.ForeColor=f.SheetList.ForeColor;
			sampleText2.BackColor=f.SheetList.BackColor;
			sampleText2.Font=f.sheetlistFont;
			textColor.BackColor=f.textColor;
			listColor.BackColor=f.SheetList.ForeColor;
			MaxQuickFonts.Value=f.MaxQuickFonts;
			SelectedToTop.Checked=f.SelectedToTop;
			AutoFontToQuickFonts.Checked=f.AutoFontToQuickFonts;
			copyColorWithQuickFont.Checked=f.copyColorWithQuickFont;
			groupNumbers.Checked=f.groupNumbersEnabled;
			calcColor.BackColor=f.calcBackColor;
			// Formats with the current culture, so on en-US 12078.21 with "#,#.##" gives
			// "12,078.21", appended to the check box caption.
			groupNumbers.Text+="(Like: "+String.Format("{0:#,#.##}", 12078.21)+")";
			// The range is 0.5 to 10 in steps of 0.5, so the parent's value must fall inside it.
			fontSizeIncrement.Value=(decimal)f.fontSizeIncrement;
			autoPosition.Checked=f.autoPosition;
			hideScrollBarInTextOnly.Checked=f.hideScrollBarInTextOnly;
			// Joins the extensions with ", ", with the last one added after the loop, so
			// {"txt","ini"} becomes "txt, ini"; this assumes at least one entry.
			for (int i=0;i<(f.asciiTypes.Length-1);i++) asciiTypesBox.Text+=f.asciiTypes[i]+", ";
			asciiTypesBox.Text+=f.asciiTypes[f.asciiTypes.Length-1];
			asciiFontBox.Text=f.FontToString(f.asciiFont);
			calculatorDef.Text=f.calculatorDefinitions;
		}
		
		/// <summary>
		/// Narrows the parent's shared open dialog to .jotter files. A path that starts with
		/// Form1.appPath (case ignored) is stored relative to it: with an appPath of C:\App\,
		/// C:\App\a.jotter becomes a.jotter. If the path is shorter than appPath, Substring throws
		/// and the catch keeps the full name.
		/// </summary>
		private void selectJotter_Click(object sender, System.EventArgs e)
		{	string flt=parent.od.Filter;
			parent.od.Filter="Jotter files (*.jotter)|*.jotter";
			if (parent.od.ShowDialog(this)==DialogResult.OK)
			{	try
				{	if (parent.od.FileName.Substring(0,Form1.appPath.Length).ToLower()==Form1.appPath.ToLower())
						parent.od.FileName=parent.od.FileName.Substring(Form1.appPath.Length);
				}
				catch {}
				startupJotter.Text=parent.od.FileName;
			}
			// Puts back the filter saved at the start, so later uses of od see their usual file
			// types.
			parent.od.Filter=flt;
		}
				
		/// <summary>
		/// Forcing an empty jotter makes the startup-file choice and the file-open option
		/// irrelevant, so they are disabled.
		/// </summary>
		private void newJotterOnStartup_CheckedChanged(object sender, EventArgs e)
		{	startupJotter.Enabled=!newJotterOnStartup.Checked;
			selectJotter.Enabled=!newJotterOnStartup.Checked;
			emptyJotterOnFileOpen.Enabled=!newJotterOnStartup.Checked;
		}
		
		/// <summary>
		/// Seeds the font dialog with the current default font. On OK the new font goes to the
		/// parent at once; the preview is refreshed either way.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{	parent.fd.Font=parent.defaultFont;
			if (parent.fd.ShowDialog(this)==DialogResult.OK)
			{	defaultFont.Text=parent.FontToString(parent.fd.Font);
				parent.defaultFont=parent.fd.Font;
			}
			sampleText.Font=parent.defaultFont;
		}
		
		/// <summary>
		/// Same flow as button2_Click, for the sheet list font and its preview.
		/// </summary>
		private void button3_Click(object sender, EventArgs e)
		{	parent.fd.Font=parent.sheetlistFont;
			if (parent.fd.ShowDialog(this)==DialogResult.OK)
			{	sheetlistFont.Text=parent.FontToString(parent.fd.Font);
				parent.sheetlistFont=parent.fd.Font;
			}
			sampleText2.Font=parent.sheetlistFont;
		}
		
		/// <summary>
		/// Same flow for the ASCII font, which has no preview box.
		/// </summary>
		private void asciiFontChoose_Click(object sender, EventArgs e)
		{	parent.fd.Font=parent.asciiFont;
			if (parent.fd.ShowDialog(this)==DialogResult.OK)
			{	asciiFontBox.Text=parent.FontToString(parent.fd.Font);
				parent.asciiFont=parent.fd.Font;
			}
		}
		
		private void lastUsedOnStartupLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{	startupJotter.Text="Last Used";
		}
		
		/// <summary>
		/// Uses the same appPath-relative rule as selectJotter_Click, applied to the parent's open
		/// file.
		/// </summary>
		private void currentOnStartupLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{	string fn=parent.FileName;
			try
			{	if (fn.Substring(0,Form1.appPath.Length).ToLower()==Form1.appPath.ToLower())
					fn=fn.Substring(Form1.appPath.Length);
			}
			catch {}
			startupJotter.Text=fn;
		}

		/// <summary>
		/// Custom colours pass through parent.customColors and are written back even on Cancel, so
		/// all colour pickers share one palette.
		/// </summary>
		private void sampleText_Click(object sender, System.EventArgs e)
		{	ColorDialog cd=new ColorDialog();
			cd.CustomColors=parent.customColors;
			cd.Color=sampleText.BackColor;
			if (cd.ShowDialog(this)==DialogResult.OK) 
				sampleText.BackColor=cd.Color;
			parent.customColors=cd.CustomColors;
		}
		
		private void sampleText2_Click(object sender, EventArgs e)
		{	ColorDialog cd=new ColorDialog();
			cd.CustomColors=parent.customColors;
			cd.Color=sampleText2.BackColor;
			if (cd.ShowDialog(this)==DialogResult.OK) 
				sampleText2.BackColor=cd.Color;
			parent.customColors=cd.CustomColors;
		}
		
		/// <summary>
		/// The swatch's BackColor holds the chosen text colour, and the preview's foreground
		/// follows it.
		/// </summary>
		private void textColor_Click(object sender, EventArgs e)
		{	ColorDialog cd=new ColorDialog();
			cd.CustomColors=parent.customColors;
			cd.Color=textColor.BackColor;
			if (cd.ShowDialog(this)==DialogResult.OK) 
				textColor.BackColor=cd.Color;
			parent.customColors=cd.CustomColors;
			sampleText.ForeColor=textColor.BackColor;
		}
		
		/// <summary>
		/// Same pattern as textColor_Click, for the sheet list preview.
		/// </summary>
		private void listColor_Click(object sender, EventArgs e)
		{	ColorDialog cd=new ColorDialog();
			cd.CustomColors=parent.customColors;
			cd.Color=listColor.BackColor;
			if (cd.ShowDialog(this)==DialogResult.OK) 
				listColor.BackColor=cd.Color;
			parent.customColors=cd.CustomColors;
			sampleText2.ForeColor=listColor.BackColor;
		}
		
		/// <summary>
		/// The swatch's BackColor is the only record of the calculator colour.
		/// </summary>
		private void calcColor_Click(object sender, EventArgs e)
		{	ColorDialog cd=new ColorDialog();
			cd.CustomColors=parent.customColors;
			cd.Color=calcColor.BackColor;
			if (cd.ShowDialog(this)==DialogResult.OK) 
				calcColor.BackColor=cd.Color;
			parent.customColors=cd.CustomColors;
		}
		
		/// <summary>
		/// calculatorDef does not accept Return, so Enter triggers the form's OK button; pressing
		/// Down on the last line appends a line break and moves the caret to the end instead.
		/// </summary>
		private void calculatorDef_KeyDown(object sender, KeyEventArgs e)
		{	if (e.KeyCode==Keys.Down && calculatorDef.GetLineFromCharIndex(calculatorDef.SelectionStart)==calculatorDef.Lines.Length-1)
			{	calculatorDef.Text+="\r\n";
				calculatorDef.SelectionStart=calculatorDef.TextLength;
				calculatorDef.ScrollToCaret();
			}
		}
		
		/// <summary>
		/// Disposes the components container, which holds the tooltip, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{	if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout and event wiring. Decimal arguments with 65536 in the last slot carry
		/// one decimal place, so {5,0,0,65536} is 0.5. The numeric controls sit between BeginInit
		/// and EndInit, and the tab pages stay suspended until their controls are added.
		/// </summary>
		private void InitializeComponent()
		{	this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.startupJotter = new System.Windows.Forms.TextBox();
			this.selectJotter = new System.Windows.Forms.Button();
			this.okButton = new System.Windows.Forms.Button();
			this.autoWordSelection = new System.Windows.Forms.CheckBox();
			this.autoIndent = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.useIndent = new System.Windows.Forms.CheckBox();
			this.button3 = new System.Windows.Forms.Button();
			this.sheetlistFont = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.defaultFont = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.indentSize = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.tabSize = new System.Windows.Forms.NumericUpDown();
			this.useSpaces = new System.Windows.Forms.RadioButton();
			this.useTabulator = new System.Windows.Forms.RadioButton();
			this.checkVersion = new System.Windows.Forms.CheckBox();
			this.newJotterOnStartup = new System.Windows.Forms.CheckBox();
			this.currentOnStartupLabel = new System.Windows.Forms.LinkLabel();
			this.lastUsedOnStartupLabel = new System.Windows.Forms.LinkLabel();
			this.emptyJotterOnFileOpen = new System.Windows.Forms.CheckBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.MaxQuickFonts = new System.Windows.Forms.NumericUpDown();
			this.SelectedToTop = new System.Windows.Forms.CheckBox();
			this.AutoFontToQuickFonts = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.sampleText2 = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.sampleText = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label15 = new System.Windows.Forms.Label();
			this.copyColorWithQuickFont = new System.Windows.Forms.CheckBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.calcColor = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.hideScrollBarInTextOnly = new System.Windows.Forms.CheckBox();
			this.asciiFontChoose = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.asciiFontBox = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.asciiTypesBox = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.autoPosition = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.fontSizeIncrement = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.groupNumbers = new System.Windows.Forms.CheckBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.calculatorDef = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.textColor = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.listColor = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.indentSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MaxQuickFonts)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fontSizeIncrement)).BeginInit();
			this.tabPage5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(175, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Always open this jotter on startup:";
			// 
			// startupJotter
			// 
			this.startupJotter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.startupJotter.Location = new System.Drawing.Point(6, 28);
			this.startupJotter.Name = "startupJotter";
			this.startupJotter.ReadOnly = true;
			this.startupJotter.Size = new System.Drawing.Size(482, 20);
			this.startupJotter.TabIndex = 1;
			// 
			// selectJotter
			// 
			this.selectJotter.Location = new System.Drawing.Point(494, 26);
			this.selectJotter.Name = "selectJotter";
			this.selectJotter.Size = new System.Drawing.Size(28, 23);
			this.selectJotter.TabIndex = 2;
			this.selectJotter.Text = "...";
			this.selectJotter.UseVisualStyleBackColor = true;
			this.selectJotter.Click += new System.EventHandler(this.selectJotter_Click);
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(186, 260);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(82, 23);
			this.okButton.TabIndex = 3;
			this.okButton.Text = "OK";
			this.okButton.UseVisualStyleBackColor = true;
			// 
			// autoWordSelection
			// 
			this.autoWordSelection.AutoSize = true;
			this.autoWordSelection.Location = new System.Drawing.Point(6, 93);
			this.autoWordSelection.Name = "autoWordSelection";
			this.autoWordSelection.Size = new System.Drawing.Size(146, 17);
			this.autoWordSelection.TabIndex = 19;
			this.autoWordSelection.Text = "Automatic word selection";
			this.autoWordSelection.UseVisualStyleBackColor = true;
			// 
			// autoIndent
			// 
			this.autoIndent.AutoSize = true;
			this.autoIndent.Checked = true;
			this.autoIndent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.autoIndent.Location = new System.Drawing.Point(6, 64);
			this.autoIndent.Name = "autoIndent";
			this.autoIndent.Size = new System.Drawing.Size(418, 17);
			this.autoIndent.TabIndex = 18;
			this.autoIndent.Text = "Auto indent for tabs/spaces (New lines get the same indent as the previous ones)";
			this.autoIndent.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(3, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(110, 13);
			this.label2.TabIndex = 17;
			this.label2.Text = "When you press Tab:";
			// 
			// useIndent
			// 
			this.useIndent.AutoSize = true;
			this.useIndent.Checked = true;
			this.useIndent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.useIndent.Location = new System.Drawing.Point(6, 12);
			this.useIndent.Name = "useIndent";
			this.useIndent.Size = new System.Drawing.Size(323, 17);
			this.useIndent.TabIndex = 16;
			this.useIndent.Text = "Increase indent when you press Tab at the beginning of a line";
			this.toolTip1.SetToolTip(this.useIndent, "This uses the built-in indentation.");
			this.useIndent.UseVisualStyleBackColor = true;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(447, 146);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 14;
			this.button3.Text = "Choose...";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// sheetlistFont
			// 
			this.sheetlistFont.Location = new System.Drawing.Point(83, 147);
			this.sheetlistFont.Name = "sheetlistFont";
			this.sheetlistFont.ReadOnly = true;
			this.sheetlistFont.Size = new System.Drawing.Size(358, 21);
			this.sheetlistFont.TabIndex = 13;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(3, 150);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 13);
			this.label7.TabIndex = 12;
			this.label7.Text = "Sheetlist font:";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(447, 119);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 11;
			this.button2.Text = "Choose...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// defaultFont
			// 
			this.defaultFont.Location = new System.Drawing.Point(83, 120);
			this.defaultFont.Name = "defaultFont";
			this.defaultFont.ReadOnly = true;
			this.defaultFont.Size = new System.Drawing.Size(358, 21);
			this.defaultFont.TabIndex = 10;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 123);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(69, 13);
			this.label6.TabIndex = 9;
			this.label6.Text = "Default font:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(472, 13);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(34, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "pixels";
			// 
			// indentSize
			// 
			this.indentSize.Location = new System.Drawing.Point(426, 11);
			this.indentSize.Name = "indentSize";
			this.indentSize.Size = new System.Drawing.Size(40, 21);
			this.indentSize.TabIndex = 7;
			this.indentSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.indentSize.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(346, 13);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 13);
			this.label4.TabIndex = 6;
			this.label4.Text = "Indent size:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(346, 39);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(97, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Number of spaces:";
			// 
			// tabSize
			// 
			this.tabSize.Location = new System.Drawing.Point(465, 37);
			this.tabSize.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.tabSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.tabSize.Name = "tabSize";
			this.tabSize.Size = new System.Drawing.Size(40, 21);
			this.tabSize.TabIndex = 3;
			this.tabSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tabSize.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			// 
			// useSpaces
			// 
			this.useSpaces.AutoSize = true;
			this.useSpaces.Location = new System.Drawing.Point(237, 37);
			this.useSpaces.Name = "useSpaces";
			this.useSpaces.Size = new System.Drawing.Size(79, 17);
			this.useSpaces.TabIndex = 2;
			this.useSpaces.Text = "Use spaces";
			this.useSpaces.UseVisualStyleBackColor = true;
			// 
			// useTabulator
			// 
			this.useTabulator.AutoSize = true;
			this.useTabulator.Location = new System.Drawing.Point(126, 37);
			this.useTabulator.Name = "useTabulator";
			this.useTabulator.Size = new System.Drawing.Size(90, 17);
			this.useTabulator.TabIndex = 1;
			this.useTabulator.Text = "Use tabulator";
			this.useTabulator.UseVisualStyleBackColor = true;
			// 
			// checkVersion
			// 
			this.checkVersion.AutoSize = true;
			this.checkVersion.Location = new System.Drawing.Point(6, 100);
			this.checkVersion.Name = "checkVersion";
			this.checkVersion.Size = new System.Drawing.Size(167, 17);
			this.checkVersion.TabIndex = 0;
			this.checkVersion.Text = "Check for updates on startup";
			this.checkVersion.UseVisualStyleBackColor = true;
			// 
			// newJotterOnStartup
			// 
			this.newJotterOnStartup.AutoSize = true;
			this.newJotterOnStartup.Location = new System.Drawing.Point(6, 77);
			this.newJotterOnStartup.Name = "newJotterOnStartup";
			this.newJotterOnStartup.Size = new System.Drawing.Size(172, 17);
			this.newJotterOnStartup.TabIndex = 5;
			this.newJotterOnStartup.Text = "Always start with empty jotter";
			this.newJotterOnStartup.UseVisualStyleBackColor = true;
			this.newJotterOnStartup.CheckedChanged += new System.EventHandler(this.newJotterOnStartup_CheckedChanged);
			// 
			// currentOnStartupLabel
			// 
			this.currentOnStartupLabel.AutoSize = true;
			this.currentOnStartupLabel.Location = new System.Drawing.Point(399, 12);
			this.currentOnStartupLabel.Name = "currentOnStartupLabel";
			this.currentOnStartupLabel.Size = new System.Drawing.Size(93, 13);
			this.currentOnStartupLabel.TabIndex = 10;
			this.currentOnStartupLabel.TabStop = true;
			this.currentOnStartupLabel.Text = "Currently Opened";
			this.currentOnStartupLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.currentOnStartupLabel_LinkClicked);
			// 
			// lastUsedOnStartupLabel
			// 
			this.lastUsedOnStartupLabel.AutoSize = true;
			this.lastUsedOnStartupLabel.Location = new System.Drawing.Point(338, 12);
			this.lastUsedOnStartupLabel.Name = "lastUsedOnStartupLabel";
			this.lastUsedOnStartupLabel.Size = new System.Drawing.Size(54, 13);
			this.lastUsedOnStartupLabel.TabIndex = 9;
			this.lastUsedOnStartupLabel.TabStop = true;
			this.lastUsedOnStartupLabel.Text = "Last Used";
			this.lastUsedOnStartupLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lastUsedOnStartupLabel_LinkClicked);
			// 
			// emptyJotterOnFileOpen
			// 
			this.emptyJotterOnFileOpen.AutoSize = true;
			this.emptyJotterOnFileOpen.Location = new System.Drawing.Point(6, 54);
			this.emptyJotterOnFileOpen.Name = "emptyJotterOnFileOpen";
			this.emptyJotterOnFileOpen.Size = new System.Drawing.Size(303, 17);
			this.emptyJotterOnFileOpen.TabIndex = 6;
			this.emptyJotterOnFileOpen.Text = "Start with empty jotter if Jessamine is used to open file(s)";
			this.toolTip1.SetToolTip(this.emptyJotterOnFileOpen, "This option takes effect if you drag a file onto Jessamine.exe, or you associate " +
                    "filetypes with it.");
			this.emptyJotterOnFileOpen.UseVisualStyleBackColor = true;
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(274, 260);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(82, 23);
			this.cancelButton.TabIndex = 7;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(3, 9);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(163, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "Maximum number of QuickFonts:";
			// 
			// MaxQuickFonts
			// 
			this.MaxQuickFonts.Location = new System.Drawing.Point(200, 7);
			this.MaxQuickFonts.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.MaxQuickFonts.Name = "MaxQuickFonts";
			this.MaxQuickFonts.Size = new System.Drawing.Size(35, 21);
			this.MaxQuickFonts.TabIndex = 21;
			this.MaxQuickFonts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.MaxQuickFonts.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
			// 
			// SelectedToTop
			// 
			this.SelectedToTop.AutoSize = true;
			this.SelectedToTop.Checked = true;
			this.SelectedToTop.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SelectedToTop.Location = new System.Drawing.Point(6, 33);
			this.SelectedToTop.Name = "SelectedToTop";
			this.SelectedToTop.Size = new System.Drawing.Size(265, 17);
			this.SelectedToTop.TabIndex = 22;
			this.SelectedToTop.Text = "Move QuickFont to the top of the list when clicked";
			this.SelectedToTop.UseVisualStyleBackColor = true;
			// 
			// AutoFontToQuickFonts
			// 
			this.AutoFontToQuickFonts.AutoSize = true;
			this.AutoFontToQuickFonts.Checked = true;
			this.AutoFontToQuickFonts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.AutoFontToQuickFonts.Location = new System.Drawing.Point(6, 64);
			this.AutoFontToQuickFonts.Name = "AutoFontToQuickFonts";
			this.AutoFontToQuickFonts.Size = new System.Drawing.Size(346, 17);
			this.AutoFontToQuickFonts.TabIndex = 23;
			this.AutoFontToQuickFonts.Text = "Add selected font from the Font dialog to QuickFonts automatically";
            this.AutoFontToQuickFonts.UseVisualStyleBackColor = true;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Location = new System.Drawing.Point(3, 2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(537, 254);
			this.tabControl1.TabIndex = 9;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.currentOnStartupLabel);
			this.tabPage1.Controls.Add(this.startupJotter);
			this.tabPage1.Controls.Add(this.lastUsedOnStartupLabel);
			this.tabPage1.Controls.Add(this.selectJotter);
			this.tabPage1.Controls.Add(this.emptyJotterOnFileOpen);
			this.tabPage1.Controls.Add(this.newJotterOnStartup);
			this.tabPage1.Controls.Add(this.checkVersion);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(529, 228);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Startup Options";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.listColor);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.textColor);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.sampleText2);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.sampleText);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.autoWordSelection);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Controls.Add(this.autoIndent);
			this.tabPage2.Controls.Add(this.useTabulator);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.useSpaces);
			this.tabPage2.Controls.Add(this.useIndent);
			this.tabPage2.Controls.Add(this.tabSize);
			this.tabPage2.Controls.Add(this.button3);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.sheetlistFont);
			this.tabPage2.Controls.Add(this.indentSize);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Controls.Add(this.button2);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.defaultFont);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(529, 228);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Editor Options";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// sampleText2
			// 
			this.sampleText2.BackColor = System.Drawing.Color.White;
			this.sampleText2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sampleText2.Location = new System.Drawing.Point(410, 201);
			this.sampleText2.MaximumSize = new System.Drawing.Size(96, 21);
			this.sampleText2.Name = "sampleText2";
			this.sampleText2.ReadOnly = true;
			this.sampleText2.Size = new System.Drawing.Size(96, 21);
			this.sampleText2.TabIndex = 23;
			this.sampleText2.Text = "Sample Text";
			this.sampleText2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.sampleText2.Click += new System.EventHandler(this.sampleText2_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(267, 204);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(137, 13);
			this.label14.TabIndex = 22;
			this.label14.Text = "Sheetlist background color:";
			// 
			// sampleText
			// 
			this.sampleText.BackColor = System.Drawing.Color.White;
			this.sampleText.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sampleText.Location = new System.Drawing.Point(140, 201);
			this.sampleText.MaximumSize = new System.Drawing.Size(96, 21);
			this.sampleText.Name = "sampleText";
			this.sampleText.ReadOnly = true;
			this.sampleText.Size = new System.Drawing.Size(96, 21);
			this.sampleText.TabIndex = 21;
			this.sampleText.Text = "Sample Text";
			this.sampleText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.sampleText.Click += new System.EventHandler(this.sampleText_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(3, 204);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(131, 13);
			this.label10.TabIndex = 20;
			this.label10.Text = "Default background color:";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.label15);
			this.tabPage3.Controls.Add(this.copyColorWithQuickFont);
			this.tabPage3.Controls.Add(this.AutoFontToQuickFonts);
			this.tabPage3.Controls.Add(this.label8);
			this.tabPage3.Controls.Add(this.SelectedToTop);
			this.tabPage3.Controls.Add(this.MaxQuickFonts);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(529, 228);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "QuickFont Options";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label15.Location = new System.Drawing.Point(22, 109);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(286, 14);
			this.label15.TabIndex = 25;
			this.label15.Text = "(You can alter this by pressing and holding the ALT key.)";
			// 
			// copyColorWithQuickFont
			// 
			this.copyColorWithQuickFont.AutoSize = true;
			this.copyColorWithQuickFont.Checked = true;
			this.copyColorWithQuickFont.CheckState = System.Windows.Forms.CheckState.Checked;
			this.copyColorWithQuickFont.Location = new System.Drawing.Point(6, 95);
			this.copyColorWithQuickFont.Name = "copyColorWithQuickFont";
			this.copyColorWithQuickFont.Size = new System.Drawing.Size(425, 17);
			this.copyColorWithQuickFont.TabIndex = 24;
			this.copyColorWithQuickFont.Text = "Pick/Apply color when using Add To QuickFonts/Apply First QuickFont menu (F7/F8)" +
                "";
			this.toolTip1.SetToolTip(this.copyColorWithQuickFont, "\"Color > Pick Selected\" will be performed automatically when adding font,\r\nand the" +
                    " last used color will be used when applying font.");
			this.copyColorWithQuickFont.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.calcColor);
			this.tabPage4.Controls.Add(this.label18);
			this.tabPage4.Controls.Add(this.hideScrollBarInTextOnly);
			this.tabPage4.Controls.Add(this.asciiFontChoose);
			this.tabPage4.Controls.Add(this.label17);
			this.tabPage4.Controls.Add(this.asciiFontBox);
			this.tabPage4.Controls.Add(this.label13);
			this.tabPage4.Controls.Add(this.asciiTypesBox);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.autoPosition);
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.fontSizeIncrement);
			this.tabPage4.Controls.Add(this.label9);
			this.tabPage4.Controls.Add(this.groupNumbers);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(529, 228);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Other Options";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// calcColor
			// 
			this.calcColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(230)))), ((int)(((byte)(210)))));
			this.calcColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.calcColor.Location = new System.Drawing.Point(494, 13);
			this.calcColor.Name = "calcColor";
			this.calcColor.Size = new System.Drawing.Size(21, 21);
			this.calcColor.TabIndex = 17;
			this.calcColor.Click += new System.EventHandler(this.calcColor_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(343, 16);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(144, 13);
			this.label18.TabIndex = 16;
			this.label18.Text = "Calculator background color:";
			// 
			// hideScrollBarInTextOnly
			// 
			this.hideScrollBarInTextOnly.AutoSize = true;
			this.hideScrollBarInTextOnly.Checked = true;
			this.hideScrollBarInTextOnly.CheckState = System.Windows.Forms.CheckState.Checked;
			this.hideScrollBarInTextOnly.Location = new System.Drawing.Point(6, 96);
			this.hideScrollBarInTextOnly.Name = "hideScrollBarInTextOnly";
			this.hideScrollBarInTextOnly.Size = new System.Drawing.Size(246, 17);
			this.hideScrollBarInTextOnly.TabIndex = 15;
			this.hideScrollBarInTextOnly.Text = "Hide scrollbar automatically in Text Only mode";
			this.hideScrollBarInTextOnly.UseVisualStyleBackColor = true;
			// 
			// asciiFontChoose
			// 
			this.asciiFontChoose.Location = new System.Drawing.Point(450, 147);
			this.asciiFontChoose.Name = "asciiFontChoose";
			this.asciiFontChoose.Size = new System.Drawing.Size(75, 23);
			this.asciiFontChoose.TabIndex = 14;
			this.asciiFontChoose.Text = "Choose...";
			this.asciiFontChoose.UseVisualStyleBackColor = true;
			this.asciiFontChoose.Click += new System.EventHandler(this.asciiFontChoose_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 151);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(62, 13);
			this.label17.TabIndex = 12;
			this.label17.Text = "ASCII font:";
			// 
			// asciiFontBox
			// 
			this.asciiFontBox.Location = new System.Drawing.Point(86, 148);
			this.asciiFontBox.Name = "asciiFontBox";
			this.asciiFontBox.ReadOnly = true;
			this.asciiFontBox.Size = new System.Drawing.Size(358, 21);
			this.asciiFontBox.TabIndex = 13;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(367, 124);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(123, 13);
			this.label13.TabIndex = 9;
			this.label13.Text = "(Separate with commas)";
			// 
			// asciiTypesBox
			// 
			this.asciiTypesBox.Location = new System.Drawing.Point(179, 121);
			this.asciiTypesBox.Name = "asciiTypesBox";
			this.asciiTypesBox.Size = new System.Drawing.Size(182, 21);
			this.asciiTypesBox.TabIndex = 8;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(6, 124);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(146, 13);
			this.label12.TabIndex = 7;
			this.label12.Text = "ASCII filetypes (extensions):";
			// 
			// autoPosition
			// 
			this.autoPosition.AutoSize = true;
			this.autoPosition.Checked = true;
			this.autoPosition.CheckState = System.Windows.Forms.CheckState.Checked;
			this.autoPosition.Location = new System.Drawing.Point(6, 71);
			this.autoPosition.Name = "autoPosition";
			this.autoPosition.Size = new System.Drawing.Size(393, 17);
			this.autoPosition.TabIndex = 6;
			this.autoPosition.Text = "Scroll to the view position, where you left the sheet, when you open it again";
			this.autoPosition.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(246, 45);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(17, 13);
			this.label11.TabIndex = 5;
			this.label11.Text = "pt";
			// 
			// fontSizeIncrement
			// 
			this.fontSizeIncrement.DecimalPlaces = 1;
			this.fontSizeIncrement.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.fontSizeIncrement.Location = new System.Drawing.Point(196, 43);
			this.fontSizeIncrement.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.fontSizeIncrement.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
			this.fontSizeIncrement.Name = "fontSizeIncrement";
			this.fontSizeIncrement.Size = new System.Drawing.Size(44, 21);
			this.fontSizeIncrement.TabIndex = 2;
			this.fontSizeIncrement.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.fontSizeIncrement.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 45);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(131, 13);
			this.label9.TabIndex = 1;
			this.label9.Text = "Bigger/Smaller Font step: ";
			this.toolTip1.SetToolTip(this.label9, "The step used to increase or decrease the size of the selected text\r\nwhen using \"F" +
                    "ormat > Bigger Font/Smaller Font\".");
			// 
			// groupNumbers
			// 
			this.groupNumbers.AutoSize = true;
			this.groupNumbers.Location = new System.Drawing.Point(6, 15);
			this.groupNumbers.Name = "groupNumbers";
			this.groupNumbers.Size = new System.Drawing.Size(225, 17);
			this.groupNumbers.TabIndex = 0;
			this.groupNumbers.Text = "Separate thousands in calculation results ";
			this.toolTip1.SetToolTip(this.groupNumbers, "Also known as \"thousand groups\".");
			this.groupNumbers.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.calculatorDef);
			this.tabPage5.Controls.Add(this.label16);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(529, 228);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Calculator Definitions";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// calculatorDef
			// 
			this.calculatorDef.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.calculatorDef.Location = new System.Drawing.Point(6, 34);
			this.calculatorDef.Multiline = true;
			this.calculatorDef.Name = "calculatorDef";
			this.calculatorDef.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.calculatorDef.Size = new System.Drawing.Size(517, 188);
			this.calculatorDef.TabIndex = 1;
			this.calculatorDef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.calculatorDef_KeyDown);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(6, 3);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(520, 28);
			this.label16.TabIndex = 0;
			this.label16.Text = "Here you can define functions and constants, that will always be present in the c" +
                "alculator and can be used anywhere, but you can redefine them in the sheets! (For" +
                " new line press Down Arrow!)";
			this.toolTip1.SetToolTip(this.label16, "Constant definition:\r\n      x = <formula>\r\nFunction definition:\r\n      Func[x;y;...] = <" +
                    "formula with x, y, ...>");
			// 
			// textColor
			// 
			this.textColor.BackColor = System.Drawing.Color.Black;
			this.textColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.textColor.Location = new System.Drawing.Point(140, 174);
			this.textColor.Name = "textColor";
			this.textColor.Size = new System.Drawing.Size(21, 21);
			this.textColor.TabIndex = 25;
			this.textColor.Click += new System.EventHandler(this.textColor_Click);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(3, 177);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(95, 13);
			this.label19.TabIndex = 24;
			this.label19.Text = "Default text color:";
			// 
			// listColor
			// 
			this.listColor.BackColor = System.Drawing.Color.Black;
			this.listColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.listColor.Location = new System.Drawing.Point(410, 174);
			this.listColor.Name = "listColor";
			this.listColor.Size = new System.Drawing.Size(21, 21);
			this.listColor.TabIndex = 27;
			this.listColor.Click += new System.EventHandler(this.listColor_Click);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(267, 177);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(101, 13);
			this.label20.TabIndex = 26;
			this.label20.Text = "Sheetlist text color:";
			// 
			// OptionsForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(543, 290);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.okButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "OptionsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Jessamine options";
			((System.ComponentModel.ISupportInitialize)(this.indentSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MaxQuickFonts)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fontSizeIncrement)).EndInit();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}

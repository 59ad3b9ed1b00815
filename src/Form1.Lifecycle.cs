/*
 * Manages the form's lifecycle and the records of sheets imported from files. The constructor
 * reads each setting from the settings file into fields and controls, using a default when the key
 * is missing. Form1_Shown then uses the command-line arguments and those settings to open a
 * jotter, a new jotter, loose files or a calculator sheet, and checks for updates.
 * Form1_FormClosing asks to save, waits for the background save, and writes the settings back
 * under the same keys the constructor reads. The imports list holds one record per sheet with its
 * source path, encoding and newline style, and SaveImported uses that record to write a lone text
 * file back to disk.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Media;
using System.Reflection;
using System.Text;
using System.IO;

using Jessamine.VersionCheck;
using Jessamine.MySettings;

namespace Jessamine
{
	public partial class Form1 : Form
	{
		#region - Save, Delete, Load and Get imported files -
		/// <summary>
		/// Writes the editor back to OneTextFile using the encoding and newline style recorded for
		/// OpenedSheet. With no record, GetImportedEncoding gives Encoding.Default and
		/// GetImportedUnixNL gives false, so line breaks become CRLF. An "rtf" extension writes RTF
		/// markup and any other extension writes plain text. Any exception is shown as a warning
		/// and ends the method before the record and the title change.
		/// </summary>
		public void SaveImported()
		{
			try
			{
				Encoding enc = GetImportedEncoding(OpenedSheet);
				bool unixNewLine = GetImportedUnixNL(OpenedSheet);
				StreamWriter sw = new StreamWriter(File.Open(OneTextFile, FileMode.Create), enc);
				if (GetExtension(OneTextFile) == "rtf")
				{
					sw.Write(richTextBox.Rtf);
					sw.Dispose();
				}
				else
				{
					string save;
					// The editor's Text separates lines with "\n" alone, so for Windows-style
					// files "a\nb" is written as "a\r\nb".
					if (!unixNewLine) save = richTextBox.Text.Replace("\n", "\r\n");
					else save = richTextBox.Text;
					// The writer encodes the text in the sheet's encoding; characters that encoding
					// cannot hold are replaced.
					sw.Write(save);
					sw.Dispose();
				}
				// Deleting before adding leaves exactly one record for the sheet, now pointing at
				// OneTextFile with the encoding and newline style used for this write.
				DeleteImported(OpenedSheet);
				imports.Add(new importedFiles(OpenedSheet, OneTextFile, unixNewLine, enc));
				richTextBox.Modified = false;
				// Strips every leading '*' from the window title, the unsaved marker.
				Text = Text.TrimStart('*');
				statusLabel.Text = Path.GetFileName(OneTextFile) + " is saved.";
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
		}
		/// <summary>
		/// Steps iter back after each RemoveAt so the element that moves into the freed slot is
		/// also checked. For [A, B, A] and sheet A, index 0 is removed, B is kept, and the last A,
		/// now at index 1, is removed too.
		/// </summary>
		public void DeleteImported(string sheet)
		{
			// Removes the imported file entries belonging to 'sheet'.
			for (int iter = 0; iter < imports.Count; iter++)
				if (((importedFiles)imports[iter]).sheet == sheet)
					imports.RemoveAt(iter--);
		}
		/// <summary>
		/// Returns the path of the first record for the sheet, or "" when there is none. A relative
		/// path is joined to the current directory with exactly one separator: "C:\Work\" and
		/// "notes\a.txt" give "C:\Work\notes\a.txt".
		/// </summary>
		public string GetImportedFilepath(string sheet)
		{
			foreach (importedFiles i in imports)
				if (i.sheet == sheet)
				{
					if (!Path.IsPathRooted(i.file)) // If the path is relative, then it is calculated starting from the current directory.
						return (Environment.CurrentDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + i.file.TrimStart(Path.DirectorySeparatorChar));
					else return i.file;
				}
			return "";
		}
		/// <summary>
		/// Uses the first matching record. A path that Path.GetDirectoryName rejects gives "", the
		/// same result as having no record.
		/// </summary>
		public string GetImportedDirectory(string sheet)
		{
			foreach (importedFiles i in imports)
				if (i.sheet == sheet)
					try { return Path.GetDirectoryName(i.file); }
					catch { return ""; }
			return "";
		}
		public string GetImportedExtension(string sheet)
		{
			foreach (importedFiles e in imports)
				if (e.sheet == sheet)
					return GetExtension(e.file);
			// ":None" lets callers tell a sheet without a record apart from a file whose extension
			// is empty.
			return ":None"; // If there is no such element.
		}
		public Encoding GetImportedEncoding(string sheet)
		{
			foreach (importedFiles ie in imports)
				if (ie.sheet == sheet)
					return ie.enc;
			// With no record, the system default encoding is what SaveImported writes with.
			return Encoding.Default;
		}
		public bool GetImportedUnixNL(string sheet)
		{
			foreach (importedFiles ie in imports)
				if (ie.sheet == sheet)
					return ie.unixNewLine;
			// False means no record gives Windows line breaks on save.
			return false;
		}
		/// <summary>
		/// Updates every record for the sheet. Each entry is read into a local, changed and stored
		/// back, so the change reaches the list even if importedFiles is a value type boxed in the
		/// ArrayList.
		/// </summary>
		public void ChangeImportedEncoding(string sheet, Encoding encoding)
		{
			for (int iter = 0; iter < imports.Count; iter++)
				if (((importedFiles)imports[iter]).sheet == sheet)
				{
					importedFiles temp = (importedFiles)imports[iter];
					temp.enc = encoding;
					imports[iter] = temp;
				}
		}
		#endregion

		#region - Initialize, Destroy, Get and Set methods -
		/// <summary>
		/// Fields that do not depend on controls are set before InitializeComponent. Settings are
		/// read after it, because most of them are written straight into designer-created controls.
		/// Each getSetting call takes a key and a default and is cast to the stored type, so a key
		/// must keep both its spelling and its type in step with Form1_FormClosing.
		/// </summary>
		public Form1()
		{
			#region - Initialization, Reading save files -
			SH = new SheetHolder();
			OpenedSheet = "";
			OpenedPassword = "";
			ClickedIndex = -1;
			ClickedIndex2 = -1;
			maxRandom = 100;
			Error = "";
			OneTextFile = "";
			selectedText = "";
			lastSelectionStart = -1;
			clipperClick = -1;
			tempFont = new FontHolder();
			SheetListNotFiltered = true;
			imports = new ArrayList();
			// Indexes 0 to 3 hold the font, format, calculator and clipper toolbars, the order
			// Form1_FormClosing reads them in.
			ToolBarLoc = new Point[4]; // Storing the locations of the visible toolbars (when showing text only)

			SettingsFile = appPath + "Jessamine.settings";

			version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major+"."+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor+"."+System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Build;
			alwaysOpenThis=""; // File which should be opened on changing settings
			calculatorDefinitions = ""; // Clears the calculator's defined variables, strings and functions

			InitializeComponent();

			Settings s = Settings.Load(SettingsFile);
			wordWrapToolStripMenuItem.Checked = (bool)s.getSetting("WordWrap", true);
			richTextBox.WordWrap = wordWrapToolStripMenuItem.Checked;
			CheckUpdates = (bool)s.getSetting("CheckUpdates", true);
			#region - About default jotter to be opened -
			FileName = (string)s.getSetting("FileName", "");
			alwaysOpenAJotter = (bool)s.getSetting("alwaysOpenAJotter", false);
			alwaysOpenThis = (string)s.getSetting("alwaysOpenThis", "");
			alwaysOpenNew = (bool)s.getSetting("alwaysOpenNew", false);

			// A non-empty alwaysOpenThis replaces the jotter that was saved as last used.
			if (alwaysOpenThis != "")
				FileName = alwaysOpenThis;
			#endregion

			#region - Setting the main form and everything else looks
			// The defaults centre a 750×550 window. On a 1920×1080 screen, Left is 960 − 375 = 585
			// and Top is 540 − 275 = 265.
			Left = (int)s.getSetting("FormLeft", Screen.PrimaryScreen.Bounds.Width/2 - 375);
			Top = (int)s.getSetting("FormTop", Screen.PrimaryScreen.Bounds.Height/2 - 275);
			Size = (Size)s.getSetting("FormSize", new Size(750, 550));
			splitContainer1.SplitterDistance = (int)s.getSetting("Splitter", 150);

			timeMenu.Visible = showClockToolStripMenuItem.Checked = (bool)s.getSetting("TimeMenu", true);
			timer.Enabled = showClockToolStripMenuItem.Checked;

			// The top panel stays hidden while the toolbars are placed, and is turned back on near
			// the end of the constructor.
			toolStripContainer1.TopToolStripPanelVisible = false;

			standardTools.Location = new System.Drawing.Point(3, 24);
			fontTools.Location = (Point)s.getSetting("FontToolsLocation", new Point(3, 49));
			formatTools.Location = (Point)s.getSetting("FormatToolsLocation", new Point(318, 49));
			calculatorTools.Location = (Point)s.getSetting("CalculatorToolsLocation", new Point(309, 24));
			clipperBar.Location = (Point)s.getSetting("ClipperBarLocation", new Point(596, 49));

			formattingToolbarToolStripMenuItem.Checked = (bool)s.getSetting("FormatTools", true);
			fontToolbarToolStripMenuItem.Checked = (bool)s.getSetting("FontTools", true);
			calculatorToolbarToolStripMenuItem.Checked = (bool)s.getSetting("CalculatorTools", true);
			clipperBarToolStripMenuItem.Checked = (bool)s.getSetting("ClipperBar", true);

			colorChanger.ForeColor = (Color)s.getSetting("lastColor", Color.Black); // Default value is Black
			#endregion

			#region - Quick fonts reordering and MaxQuickFonts -
			MaxQuickFonts = (int)s.getSetting("MaxQuickFonts", 5);
			SelectedToTop = (bool)s.getSetting("SelectedToTop", true);
			AutoFontToQuickFonts = (bool)s.getSetting("AutoFontToQuickFonts", true);

			// The array starts full of nulls and doubles as the default, so a missing setting
			// gives no quick fonts. The loop copies at most MaxQuickFonts entries, so a saved list
			// longer than the current limit is cut short. Null slots are not added to the combo
			// box.
			QuickFonts = new Font[MaxQuickFonts];
			Font[] temp = (Font[])s.getSetting("QuickFonts", QuickFonts);
			for (int i = 0; i < MaxQuickFonts && i < temp.Length; i++)
			{
				this.QuickFonts[i] = temp[i];
				if (this.QuickFonts[i]!=null)
					quickFormat.Items.Insert(i, FontToString(this.QuickFonts[i]));
			}
			// The last combo item is the font at the current selection, and it is selected.
			quickFormat.Items.Add(FontToString(this.richTextBox.SelectionFont)); 
			quickFormat.SelectedIndex = (int)quickFormat.Items.Count-1;
			#endregion

			#region - Obvious settings
			TopMost = (bool)s.getSetting("AlwaysOnTop", false);
			alwaysOnTopButton.Checked = TopMost;
			alwaysOnTopToolStripMenuItem.Checked = TopMost;

			autoIndent = (bool)s.getSetting("autoIndent", true);
			tabSpaces = (string)s.getSetting("tabSpaces", "    "); // Default is 4 spaces
			useSpaces = (bool)s.getSetting("useSpaces", false); // Default is using tab characters
			useIndent = (bool)s.getSetting("useIndent", true);
			indentSize = (int)s.getSetting("indentSize", 25);

			// Falls back to the designer font. The value is kept in a field so the options can
			// show the font saved in the settings.
			defaultFont = (Font)s.getSetting("defaultFont", richTextBox.Font); // These Font vars are introduced so that the font appears in the options even if it has been changed
			sheetlistFont = (Font)s.getSetting("sheetlistFont", SheetList.Font);
			richTextBox.Font = defaultFont;
			SheetList.Font = sheetlistFont;

            highlightURLsToolStripMenuItem.Checked = (bool)s.getSetting("detectURLs", true);
			richTextBox.DetectUrls = highlightURLsToolStripMenuItem.Checked;

			richTextBox.AutoWordSelection = (bool)s.getSetting("autoWordSelection", false);

			// Only stored here; Form1_Shown copies it into decimals.Text after FillSplitContainer.
			decimalsTextSetting = (string)s.getSetting("decimalsText", decimals.Text);

			firstRun = (bool)s.getSetting("firstRun", true);

			copyColorWithQuickFont = (bool)s.getSetting("copyColorWithQuickFont", true);

			groupNumbersEnabled = (bool)s.getSetting("groupNumbersEnabled", true);

			fontSizeIncrement = (float)s.getSetting("fontSizeIncrement", 1.0f);

            textColor = (Color)s.getSetting("textColor", Color.Black);
			textBackColor = (Color)s.getSetting("textBackColor", Color.White);
			richTextBox.BackColor = textBackColor;
            SheetList.ForeColor = (Color)s.getSetting("sheetListTextColor", Color.Black);
            SheetList.BackColor = (Color)s.getSetting("sheetListColor", SystemColors.Window);
			calcBackColor = (Color)s.getSetting("calcBackColor", Color.FromArgb(200, 230, 210));
			filter.ForeColor = SheetList.ForeColor;
            filter.BackColor = SheetList.BackColor;
			splitContainer2.BackColor = SheetList.BackColor;

			exportOptions = (ExportSheetOptions)s.getSetting("exportOptions", new ExportSheetOptions(appPath, "rtf", Encoding.Default, false));

			// Null is the default, so customColors can be null until colours are saved.
			customColors = (int[])s.getSetting("customColors", null);
			autoPosition = (bool)s.getSetting("autoPosition", true);

			asciiTypes = (string[])s.getSetting("asciiTypes", new string[]{"nfo","diz"});
			asciiFont = (Font)s.getSetting("asciiFont", new Font("ASCII", 9, FontStyle.Regular));

			integerToolStripMenuItem.Checked = (bool)s.getSetting("random", true);
			realToolStripMenuItem.Checked = !integerToolStripMenuItem.Checked;

			degRadBtn.Text = (string)s.getSetting("degRadBtn", "DEG"); // Calculator function selection

			clipper = (string[])s.getSetting("clipper", new string[] { "", "", "", "", "" }); // 5 empty slots

			unformatted.Checked = (bool)s.getSetting("unformatted", false); // unformatted paste setting

			fetchClipboard.Checked = (bool)s.getSetting("fetchClipboard", false); // Auto-fetch clipboard

			listChar.Text = (string)s.getSetting("listChar", "#."); // Character used to denote a numbered list item

			sortByAlphabetToolStripMenuItem.Checked = (bool)s.getSetting("sortSheetList", false);

			calculatorDefinitions = (string)s.getSetting("calcDef", "");

			hideScrollBarInTextOnly = (bool)s.getSetting("hideScrollBarInTextOnly", true); // 'Easter egg'
			#endregion
			#endregion

			#region - Main tasks on opening -
			// Trick to get the splitContainer to adjust its size so that it fits the toolstrip panel
			toolStripContainer1.TopToolStripPanelVisible = true; 

			// clickTimer_Tick starts a rename, and listBox1_DoubleClick stops the timer. The extra
			// 10 ms gives a double click time to arrive before the tick.
			clickTimer.Interval = SystemInformation.DoubleClickTime + 10; // To make this timer reliable

			versionToolStripMenuItem.Text = "Version " + version + " Beta";
			addCalculatorSheet.Text = "Open Calculator Sheet";
            // Minutes go through twoDigit, but the hour is not padded, so nine o'clock starts as
            // "9:".
            timeMenu.Text = DateTime.Now.Hour + ":" + twoDigit(DateTime.Now.Minute);

			// A second, hidden rich text control with URL detection and word wrap turned off.
			RTB = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			RTB.Visible = false;
			RTB.DetectUrls = false;
			RTB.WordWrap = false;

			Icon = GetResource.Icon(this, "Jessamine.ico");

			// One find/replace form is created for the whole session, and its events are routed to
			// this form's handlers.
			findReplaceForm = new FindReplace(this);
			findReplaceForm.FindChanged += new FindReplace.FindChangedHandler(findReplaceForm_FindChanged);
			findReplaceForm.Replace += new FindReplace.ReplaceHandler(findReplaceForm_Replace);
			findReplaceForm.Find += new FindReplace.FindHandler(findReplaceForm_Find);
			findReplaceForm.ReplaceAll += new FindReplace.ReplaceAllHandler(findReplaceForm_ReplaceAll);
			findReplaceForm.VisibleChanged += new EventHandler(findReplaceForm_VisibleChanged);
			
			// Stores the toolbar menu items in reverse order: items [a, b, c] become [c, b, a].
			toolbars = new ToolStripItem[toolbarMenu.Items.Count];
			for (int i = 0; i < toolbarMenu.Items.Count; i++)
				toolbars[i] = toolbarMenu.Items[toolbarMenu.Items.Count - 1 - i];
			#endregion
		}
		/// <summary>
		/// Keeps the toolbar find button checked exactly while the find/replace form is visible.
		/// </summary>
		private void findReplaceForm_VisibleChanged(object sender, EventArgs e)
		{
			findButton.Checked = findReplaceForm.Visible;
		}
		/// <summary>
		/// Runs once the form is shown. It sizes the split container, applies the saved decimals
		/// text, chooses what to open from the arguments and settings, shows the first-run notice,
		/// checks the version, points the file dialogs at a folder and refreshes the clipper icons.
		/// </summary>
		private void Form1_Shown(object sender, EventArgs e)
		{
			FillSplitContainer(false);
			decimals.Text = decimalsTextSetting;

			// Arguments and opening
			string[] args = new string[Environment.GetCommandLineArgs().Length - 1];
			// Index 0 of GetCommandLineArgs is the program itself, so args holds only the user's
			// arguments.
			for (int i = 1; i < Environment.GetCommandLineArgs().Length; i++)
				args[i - 1] = Environment.GetCommandLineArgs()[i];
			if (args.Length > 0)
				if (args[0] == "-calc") // Creates a calculator sheet on starting
				{
					string[] args2 = new string[args.Length - 1]; // The rest of the arguments
					for (int i = 1; i < args.Length; i++)
						args2[i - 1] = args[i];
					try
					{
						// The saved jotter opens when alwaysOpenAJotter is set or "-calc" is the
						// only argument, provided a file name exists and alwaysOpenNew is off. In
						// every other case a new jotter is created.
						if ((alwaysOpenAJotter == true || args.Length == 1) && FileName != "" && alwaysOpenNew != true)
						{
							openJotter(FileName);
							openFiles(args2);
						}
						else
						{
							newJotterToolStripMenuItem.PerformClick();
							openFiles(args2);
							// A single non-jotter file (not a folder) opens as a lone text file
							// with the sheet list collapsed.
							if (args2.Length == 1 && Path.GetExtension(args2[0]) != ".jotter" && !IsFolder(args2[0]))
							{
								OneTextFile = args2[0];
								splitContainer1.Panel1Collapsed = true;
							}
						}
					}
					catch (Exception ex) { MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

					// Pumps messages until loading finishes, so the calculator sheet is added only
					// after the load worker has placed its sheets.
					while (loadWorkerIsBusy || loadWorker.IsBusy) // Waiting for the background worker
						Application.DoEvents();

					addCalculatorSheet.PerformClick(); // The background worker opens the last selected sheet, not the last one (well, in fact it replaces a selected calculator with it)
				}
				else
				{
					// Unlike the "-calc" branch, plain arguments open the saved jotter only when
					// alwaysOpenAJotter is set.
					if (alwaysOpenAJotter == true && FileName != "" && alwaysOpenNew != true) 
					{
						openJotter(FileName);
						openFiles(args);
					}
					else
					{
						newJotterToolStripMenuItem.PerformClick();
						openFiles(args);
						if (args.Length == 1 && Path.GetExtension(args[0]) != ".jotter" && !IsFolder(args[0]))
						{
							OneTextFile = args[0];
							splitContainer1.Panel1Collapsed = true;
						}
					}
				}
			else // Nothing's opened by user arguments
				if (FileName != "" && alwaysOpenNew != true)
					openJotter(FileName);
				else
					newJotterToolStripMenuItem.PerformClick();

			// Form1_FormClosing always saves firstRun as false, so the notice appears only while
			// the settings file lacks that value or holds true.
			if (firstRun)
			{
                MessageBox.Show(this, "This is the first time, you started Jessamine. (Or you have messed up your settings file)\n\nFirst, I want to clarify that:    THIS  IS  STILL  A  BETA  TEST  VERSION!\nLeave version checking option turned on to remain updated!\n\nI recommend you to read through the help, because there are a lot of features, and you might\nmiss some of them if you don't. I hope you will enjoy using this application!", "First Run", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			if (CheckUpdates)
			{
				// Any exception from the check is ignored so that startup goes on. Choosing Cancel
				// turns checking off, and the change is saved on close.
				try // Version Check
				{
					VersionCheckResult result = VersionChecker.Check(VersionURI, version /* Current app version */, ref Exiting);
					if (result == VersionCheckResult.Old)
					{
						DialogResult dr = MessageBox.Show(this, "There is a new version available! Do you wish to check out the website?\nhttp://jotter-site.example\n\n(Click cancel to turn off checking!)", "New version available!", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
						if (dr == DialogResult.Yes) 
							OpenAddress(WebSite);
						if (dr == DialogResult.Cancel) 
							CheckUpdates = false;
					}
				}
				catch { }
			}

			#region - OpenFileDialog and SaveFileDialog init -
			// A rooted jotter path starts the file dialogs in its folder; otherwise they start in the
			// application folder.
			if (Path.IsPathRooted(FileName))
			{
				od.InitialDirectory = Path.GetDirectoryName(FileName);
				sd.InitialDirectory = Path.GetDirectoryName(FileName);
			}
			else
			{
				od.InitialDirectory = appPath;
				sd.InitialDirectory = appPath;
			}
			#endregion

			#region - Refreshing clipper icons -
			// Calls the MouseEnter handler directly for each clipper button to refresh its icon.
			// The foreach casts every item, so the clipper bar must hold only ToolStripButtons.
			foreach (ToolStripButton tempbutton in clipperBar.Items)
				clipperButton_MouseEnter(tempbutton, new EventArgs());
			#endregion
		}
		/// <summary>
		/// Marks the form as exiting and lets SaveJotter prompt, save or cancel. It then writes
		/// every setting under the keys the constructor reads.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			Exiting = true;
			SaveJotter(ref e);

			#region - Writing settings -
			Settings s = new Settings();
			s.putSetting("WordWrap", wordWrapToolStripMenuItem.Checked);
			s.putSetting("CheckUpdates", CheckUpdates);
			s.putSetting("alwaysOpenAJotter", alwaysOpenAJotter);
			s.putSetting("alwaysOpenThis", alwaysOpenThis);
			s.putSetting("alwaysOpenNew", alwaysOpenNew);
			s.putSetting("FileName", FileName);
			// The current bounds are saved only for a normal, non-fullscreen window. Fullscreen
			// saves formLocation and formSize instead. A maximized or minimized window writes no
			// position keys this time.
			if (WindowState == FormWindowState.Normal && !isFullscreen) 
			{ 
				s.putSetting("FormLeft", Left);
				s.putSetting("FormTop", Top);
				s.putSetting("FormSize", Size);
			}
			else if (isFullscreen) 
			{ 
				s.putSetting("FormLeft", formLocation.X);
				s.putSetting("FormTop", formLocation.Y);
				s.putSetting("FormSize", formSize);
			}
			s.putSetting("Splitter", splitContainer1.SplitterDistance);
			s.putSetting("TimeMenu", showClockToolStripMenuItem.Checked);
			// In text-only mode the toolbars are not in their usual places, so the positions kept
			// in ToolBarLoc are saved instead.
			if (!textOnlyToolStripMenuItem.Checked)
			{
				s.putSetting("FontToolsLocation", fontTools.Location);
				s.putSetting("FormatToolsLocation", formatTools.Location);
				s.putSetting("CalculatorToolsLocation", calculatorTools.Location);
				s.putSetting("ClipperBarLocation", clipperBar.Location);
			}
			else
			{
				s.putSetting("FontToolsLocation", ToolBarLoc[0]);
				s.putSetting("FormatToolsLocation", ToolBarLoc[1]);
				s.putSetting("CalculatorToolsLocation", ToolBarLoc[2]);
				s.putSetting("ClipperBarLocation", ToolBarLoc[3]);
			}
			s.putSetting("FontTools", fontToolbarToolStripMenuItem.Checked);
			s.putSetting("FormatTools", formattingToolbarToolStripMenuItem.Checked);
			s.putSetting("CalculatorTools", calculatorToolbarToolStripMenuItem.Checked);
			s.putSetting("ClipperBar", clipperBarToolStripMenuItem.Checked);
			s.putSetting("lastColor", colorChanger.ForeColor);
			s.putSetting("MaxQuickFonts", MaxQuickFonts);
			s.putSetting("SelectedToTop", SelectedToTop);
			s.putSetting("AutoFontToQuickFonts", AutoFontToQuickFonts);
			s.putSetting("QuickFonts", QuickFonts);
			s.putSetting("AlwaysOnTop", TopMost);
			s.putSetting("autoIndent", autoIndent);
			s.putSetting("tabSpaces", tabSpaces);
			s.putSetting("useSpaces", useSpaces);
			s.putSetting("useIndent", useIndent);
			s.putSetting("indentSize", indentSize);
			s.putSetting("defaultFont", defaultFont);
			s.putSetting("sheetlistFont", sheetlistFont);
			s.putSetting("detectURLs", highlightURLsToolStripMenuItem.Checked);			
			s.putSetting("autoWordSelection", richTextBox.AutoWordSelection);			
			s.putSetting("decimalsText", decimals.Text);
			// Written as false on every close, which ends the first-run notice.
			s.putSetting("firstRun", false);
			s.putSetting("copyColorWithQuickFont", copyColorWithQuickFont);
			s.putSetting("groupNumbersEnabled", groupNumbersEnabled);
			s.putSetting("fontSizeIncrement", fontSizeIncrement);
			s.putSetting("textColor", textColor);
			s.putSetting("textBackColor", textBackColor);
			s.putSetting("sheetListTextColor", SheetList.ForeColor);
			s.putSetting("sheetListColor", SheetList.BackColor);
			s.putSetting("calcBackColor", calcBackColor);
			s.putSetting("exportOptions", exportOptions);
			s.putSetting("customColors", customColors);
			s.putSetting("autoPosition", autoPosition);
			s.putSetting("asciiTypes", asciiTypes);
			s.putSetting("asciiFont", asciiFont);
			s.putSetting("random", integerToolStripMenuItem.Checked);
			s.putSetting("degRadBtn", degRadBtn.Text);
			s.putSetting("clipper", clipper);
			s.putSetting("unformatted", unformatted.Checked);
			s.putSetting("fetchClipboard", fetchClipboard.Checked);
			s.putSetting("listChar", listChar.Text);
			s.putSetting("sortSheetList", sortByAlphabetToolStripMenuItem.Checked);
			s.putSetting("calcDef", calculatorDefinitions);
			s.putSetting("hideScrollBarInTextOnly", hideScrollBarInTextOnly);
			s.Save(SettingsFile);
			#endregion
		}
		private void Form1_Resize(object sender, EventArgs e)
		{
			FillSplitContainer(false);
		}
		/// <summary>
		/// The height subtracts the top tool panel only while it is visible. The width grows by one
		/// scrollbar width only when the status strip is hidden, hideScrollBarInTextOnly is on and
		/// showScrollbar is true. With a 700-pixel container and a 17-pixel scrollbar that gives
		/// 717, so the extra strip lies past the container's right edge.
		/// </summary>
		private void FillSplitContainer(bool showScrollbar)
		{
			splitContainer1.Height = toolStripContainer1.Height - (toolStripContainer1.TopToolStripPanelVisible ? toolStripContainer1.TopToolStripPanel.Height : 0);
			splitContainer1.Width = toolStripContainer1.Width + (!statusStrip1.Visible && hideScrollBarInTextOnly && showScrollbar == true ? SystemInformation.VerticalScrollBarWidth : 0);
		}
        /// <summary>
        /// In single-file mode a Yes answer writes the file through SaveImported. In jotter mode a
        /// Yes answer goes through Save, and the loop then waits for the background save. Cancel
        /// sets e.Cancel so the form stays open.
        /// </summary>
        private void SaveJotter(ref FormClosingEventArgs e)
		{
			#region - Closing and checking if saved -
			// Checking if the file has changed or a RTF or a plain text
			if (OneTextFile != "")
			{
				// && binds before ||, so the text counts as changed when it is both undoable and
				// modified, or when the sheet holder reports unsaved changes.
				if (richTextBox.CanUndo && richTextBox.Modified || SH.SaveME)
				{
					DialogResult dr = MessageBox.Show(this, "The opened file was modified.\nDo you wish to save the changes to the file?",
						"File not saved yet", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dr == DialogResult.Yes) SaveImported();
					if (dr == DialogResult.Cancel) { e.Cancel = true; return; }
				}
			}
			else
			{
				if (richTextBox.CanUndo && richTextBox.Modified || SH.SaveME)
				{
					DialogResult dr = MessageBox.Show(this, "One or more sheets of this jotter had been edited.\nDo you wish to save the changes?",
						"Jotter not saved yet", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
					if (dr == DialogResult.Yes) Save(ref e);
					if (dr == DialogResult.Cancel) e.Cancel = true;
				}
				else if (autoPosition == true && FileName != "" && OpenedSheet != "") // Auto-position of cursor
				{
					// Saving cursor position for the sheet we entered
					Save(ref e);
				}

				while (saveWorker.IsBusy)
					Application.DoEvents(); // Waiting for the last background saving to end
			}
			#endregion
		}
		/// <summary>
		/// With no jotter name, SaveAs asks for one. Otherwise the visible sheet is stored in the
		/// sheet holder with its password, cursor position and back colour, and the background save
		/// is started.
		/// </summary>
		private void Save(ref FormClosingEventArgs e)
		{
			if (FileName == "")
			{
				SaveAs(ref e);
				return;
			}

			if (OpenedSheet != "") // Save the currently visible sheet to a variable
			{
				#region - Checking if valid RTF -
				try 
				{
					// Invalid RTF throws here. The catch then restores the selection to the
					// current sheet with dontReload set, so the sheet is not reloaded, and it
					// returns without saving.
					if (showRTFCodeToolStripMenuItem.Checked) // If the RTF code editor is enabled, the main text won't be the RTF code, so it tries to convert
					{
						richTextBox.Rtf = richTextBox.Text;
					}
				}
				catch
				{
					MessageBox.Show(this, "Invalid RTF code.", "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					dontReload = true; // This is important
					SheetList.SelectedItem = OpenedSheet; // To go back to this sheet
					dontReload = false; // So heavy code runs again
					return;
				}
				#endregion
				SH.SetSheet(OpenedSheet, richTextBox.Rtf, OpenedPassword, CurrentPosition(), richTextBox.BackColor);
			}
			SH.JotterVersion = JotterVersion;

			saveWorker.RunWorkerAsync();
		}
		/// <summary>
		/// Switches the save dialog to jotter files and restores the export filter and title
		/// afterwards. After OK, a path over 38 characters is shown as "..." plus its last 35
		/// characters. Cancel sets e.Cancel, and any other result leaves e unchanged.
		/// </summary>
		private void SaveAs(ref FormClosingEventArgs e)
		{
			sd.Filter = "Jotter Files (*.jotter)|*.jotter|All Files (*.*)|*.*";
			sd.Title = "Save jotter";
			if (FileName != "") sd.FileName = FileName; // Supplying filename (filepath)
			DialogResult result = sd.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				FileName = sd.FileName;
				if (FileName.Length > 38)
					FilePathLabel.Text = "Using sheets form: \"..." + FileName.Substring(FileName.Length - 35) + "\"";
				else
					FilePathLabel.Text = "Using sheets form: \"" + FileName + "\"";
				// Save Jotter runs the normal save with the chosen name.
				saveJotterToolStripMenuItem.PerformClick();
			}
			if (result == DialogResult.Cancel) e.Cancel = true;
			sd.Filter = "Rich Text Files (*.rtf)|*.rtf|Plain Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
			sd.Title = "Export sheet to file";
		}
		#endregion

		#region - Disabling or enabling editing -
		/// <summary>
		/// Mode 0 turns everything off and shows the wait cursor. Mode 1, and any value other than
		/// 0 or 2, turns everything back on. Mode 2 only makes the text read-only, disables the
		/// sheet list and leaves the menu enabled. It returns early, so the toolbars and the cursor
		/// are left as they were.
		/// </summary>
		public void ControlsEnabled(int mode)
		{
			bool visible = true;
			switch (mode)
			{
				case 0: // All off
					visible = false;
					break;
				case 1: // All on
					visible = true;
					break;
				case 2: // Don't disable but make it read-only, disable sheet list
					richTextBox.ReadOnly = true;
					SheetList.Enabled = false;
					menuStrip1.Enabled = visible;
					return;
			}
			richTextBox.ReadOnly = !visible;
			SheetList.Enabled = visible;
			toolStripContainer1.Enabled = visible;
			menuStrip1.Enabled = visible;
			this.UseWaitCursor = !visible;
		}
		#endregion

		#region - Sheetpopup
		/// <summary>
		/// Inserts the new sheet just after the selected one, at the same index in the sheet holder
		/// and in SheetList so the two stay aligned. With no selection, SelectedIndex is −1 and the
		/// sheet goes to the top. The find form's sheet list is refreshed even if the dialog is
		/// cancelled.
		/// </summary>
		private void newSheetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				int oldIndex = SheetList.SelectedIndex;
				using (InputBox ns = new InputBox("Name of the new sheet:", SH.NextDefaultSheetName("Sheet")))
				{
					ns.Text = "Creating a new sheet";
					if (ns.ShowDialog(this) == DialogResult.OK)
					{
						SH.AddSheet(oldIndex + 1, ns.text);
						SheetList.Items.Insert(oldIndex + 1, ns.text);
						SheetList.SelectedItem = ns.text;
						richTextBox.ForeColor = textColor; // Reset fore and back color
						richTextBox.BackColor = textBackColor;
						richTextBox.Focus();
						deleteSheetToolStripMenuItem1.Enabled = true;
						deleteMultipleToolStripMenuItem.Enabled = true;
					}
				}
				findReplaceForm.RefreshSheets();
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
		}
		/// <summary>
		/// Only a sheet name without SheetHolder.separator can be renamed in place. The rename box
		/// is laid over the selected item and centred on it vertically. An item at top 40 and 16
		/// high, with a 20-pixel box, puts the box at 40 + 8 − 10 = 38. The timer is stopped so a
		/// pending tick does not start a second rename.
		/// </summary>
		private void renameSheetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try { if (!OpenedSheet.Contains(SheetHolder.separator)) {
					renamer.Font = SheetList.Font;
					renamer.BackColor = SheetList.BackColor;
					renamer.ForeColor = SheetList.ForeColor;
					renamer.Text = (string)SheetList.SelectedItem;
					renamer.Left = SheetList.GetItemRectangle(SheetList.SelectedIndex).Left;
					renamer.Width = SheetList.GetItemRectangle(SheetList.SelectedIndex).Width;
					renamer.Height = SheetList.GetItemRectangle(SheetList.SelectedIndex).Height;
					renamer.Top = SheetList.GetItemRectangle(SheetList.SelectedIndex).Top + SheetList.GetItemRectangle(SheetList.SelectedIndex).Height / 2 - renamer.Height / 2;
					renamer.Show();
					renamer.Focus(); }
			clickTimer.Stop();
			findReplaceForm.RefreshSheets(); }
			catch (Exception ex) { MessageBox.Show(this, ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
		}
		/// <summary>
		/// The rename handler stops the timer, so each start of the timer gives at most one rename.
		/// </summary>
		private void clickTimer_Tick(object sender, EventArgs e)
		{
			renameSheetToolStripMenuItem.PerformClick();
		}
		/// <summary>
		/// Stops the pending single-click rename before running decrypt, so a double click never
		/// also opens the rename box.
		/// </summary>
		private void listBox1_DoubleClick(object sender, EventArgs e)
		{
			clickTimer.Stop();
			decryptSheetToolStripMenuItem.PerformClick();
		}
		#endregion
	}
}

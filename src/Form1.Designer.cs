namespace Jessamine
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.filter = new System.Windows.Forms.TextBox();
			this.renamer = new System.Windows.Forms.TextBox();
			this.SheetList = new System.Windows.Forms.ListBox();
			this.listBoxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteSheetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteMultipleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.openFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportSheetToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteSheetSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.encryptSheetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.decryptSheetForNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.decryptSheetCompletelyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
			this.insertSeparatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteSeparatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
			this.toTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toBottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
			this.sortByAlphabetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rtbPanel = new System.Windows.Forms.Panel();
			this.richTextBox = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
			this.textBoxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.undoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteUnformattedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.copyAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cutAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
			this.addToQuickFontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.applyFirstQuickFontsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pickDontPickColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.withWithoutColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem31 = new System.Windows.Forms.ToolStripSeparator();
			this.textInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.calculatorDefinitionsInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripSeparator();
			this.changeBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.insertState = new System.Windows.Forms.ToolStripStatusLabel();
			this.lineLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.columnLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.FilePathLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
			this.toolbarMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.fontToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.formattingToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.calculatorToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clipperBarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newSheetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.encodingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.computerDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectANSICodepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
			this.uTF7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uTF8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uTF16LittleEndianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uTF16BigEndianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uTF32ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.newJotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openFilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.saveJotterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
			this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteUnformattedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.findAndReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertSymbolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertDatetimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.convertSelectedToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uppercaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lowercaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.invertedCaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.titleCaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sentenceCaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeEmptyLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wordWrapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
			this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.boldToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.italicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.underlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.strikeoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fontColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blackToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.redToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.greenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.blueToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.otherToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.pickSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.lastUsedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
			this.biggerFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.smallerFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.justifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.centerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.indentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.increaseIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.decreaseIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
			this.increaseHangingIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.decreaseHangingIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
			this.increaseRightIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.decreaseRightIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
			this.highlightURLsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showRTFCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timeMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.turnOffClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
			this.insertTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertLongTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
			this.insertDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.insertLongDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
			this.insertDatetimeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.insertLongDateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.showClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alwaysOnTopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripSeparator();
			this.toggleSheetlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fullScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textOnlyToolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.encryptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.encryptSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.decryptSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
			this.decryptSheetCompletelyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutJessamineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkForUpdatesNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.checkForUpdatesOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.standardTools = new System.Windows.Forms.ToolStrip();
			this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.undoButton = new System.Windows.Forms.ToolStripButton();
			this.redoButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.alwaysOnTopButton = new System.Windows.Forms.ToolStripButton();
			this.optionsToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.formatTools = new System.Windows.Forms.ToolStrip();
			this.leftAlignment = new System.Windows.Forms.ToolStripButton();
			this.centerAlignment = new System.Windows.Forms.ToolStripButton();
			this.rightAlignment = new System.Windows.Forms.ToolStripButton();
			this.justifyAlignment = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.listingButton = new System.Windows.Forms.ToolStripButton();
			this.numberingButton = new System.Windows.Forms.ToolStripButton();
			this.listCharDropDown = new System.Windows.Forms.ToolStripDropDownButton();
			this.listChar = new System.Windows.Forms.ToolStripTextBox();
			this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
			this.resetToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.wordWrapButton = new System.Windows.Forms.ToolStripButton();
			this.findButton = new System.Windows.Forms.ToolStripButton();
			this.zoom = new System.Windows.Forms.ToolStripComboBox();
			this.calculatorTools = new System.Windows.Forms.ToolStrip();
			this.addCalculatorSheet = new System.Windows.Forms.ToolStripButton();
			this.lockCalcMode = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.doMath = new System.Windows.Forms.ToolStripButton();
			this.doMath2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.addSquare = new System.Windows.Forms.ToolStripButton();
			this.addRoot = new System.Windows.Forms.ToolStripButton();
			this.addPI = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.insertBraces = new System.Windows.Forms.ToolStripButton();
			this.functionDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.trigonometricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sinxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cosxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tanxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
			this.aSinxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aCosxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aTanxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
			this.sinhxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.coshxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tanhxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem33 = new System.Windows.Forms.ToolStripSeparator();
			this.aSinhxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aCoshxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aTanhxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logarithmicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lnxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.logxbaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.angleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.degxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.radxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gradxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.roundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.roundxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.roundxdecimalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.floorxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ceilingxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomGeneratorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomMaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomMinMaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miscellaneousToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sqrtxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cbrtxCubeRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.absxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem32 = new System.Windows.Forms.ToolStripSeparator();
			this.minxyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.maxxyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.specialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.divRemxyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.signxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem38 = new System.Windows.Forms.ToolStripSeparator();
			this.sumabcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.prodabcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.decimals = new System.Windows.Forms.ToolStripComboBox();
			this.degRadBtn = new System.Windows.Forms.ToolStripDropDownButton();
			this.degreesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.radianToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gradToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.sortAscending = new System.Windows.Forms.ToolStripButton();
			this.sortDescending = new System.Windows.Forms.ToolStripButton();
			this.randomNumber = new System.Windows.Forms.ToolStripSplitButton();
			this.integerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.realToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clipperBar = new System.Windows.Forms.ToolStrip();
			this.clipperMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.clipperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem37 = new System.Windows.Forms.ToolStripSeparator();
			this.setToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.pasteUnformattedToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.emptyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem36 = new System.Windows.Forms.ToolStripSeparator();
			this.whatIsThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clipper1 = new System.Windows.Forms.ToolStripButton();
			this.clipper2 = new System.Windows.Forms.ToolStripButton();
			this.clipper3 = new System.Windows.Forms.ToolStripButton();
			this.clipper4 = new System.Windows.Forms.ToolStripButton();
			this.clipper5 = new System.Windows.Forms.ToolStripButton();
			this.unformatted = new System.Windows.Forms.ToolStripButton();
			this.fetchClipboard = new System.Windows.Forms.ToolStripButton();
			this.fontTools = new System.Windows.Forms.ToolStrip();
			this.boldButton = new System.Windows.Forms.ToolStripButton();
			this.italicButton = new System.Windows.Forms.ToolStripButton();
			this.underlineButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.fontButton = new System.Windows.Forms.ToolStripButton();
			this.quickFormat = new System.Windows.Forms.ToolStripComboBox();
			this.colorChanger = new System.Windows.Forms.ToolStripSplitButton();
			this.blackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.greenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.blueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pickSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.printPreviewDlg = new System.Windows.Forms.PrintPreviewDialog();
			this.printDoc = new System.Drawing.Printing.PrintDocument();
			this.od = new System.Windows.Forms.OpenFileDialog();
			this.fd = new System.Windows.Forms.FontDialog();
			this.loadWorker = new System.ComponentModel.BackgroundWorker();
			this.saveWorker = new System.ComponentModel.BackgroundWorker();
			this.sd = new System.Windows.Forms.SaveFileDialog();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.clickTimer = new System.Windows.Forms.Timer(this.components);
			this.pageSetupDlg = new System.Windows.Forms.PageSetupDialog();
			this.printDlg = new System.Windows.Forms.PrintDialog();
			this.characterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setLineColTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
			this.filterWorker = new System.ComponentModel.BackgroundWorker();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.listBoxMenu.SuspendLayout();
			this.rtbPanel.SuspendLayout();
			this.textBoxMenu.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStripContainer1.ContentPanel.SuspendLayout();
			this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
			this.toolStripContainer1.SuspendLayout();
			this.toolbarMenu.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.standardTools.SuspendLayout();
			this.formatTools.SuspendLayout();
			this.calculatorTools.SuspendLayout();
			this.clipperBar.SuspendLayout();
			this.clipperMenu.SuspendLayout();
			this.fontTools.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.rtbPanel);
			this.splitContainer1.Size = new System.Drawing.Size(677, 314);
			this.splitContainer1.SplitterDistance = 150;
			this.splitContainer1.SplitterWidth = 3;
			this.splitContainer1.TabIndex = 0;
			this.splitContainer1.TabStop = false;
			// 
			// splitContainer2
			// 
			this.splitContainer2.BackColor = System.Drawing.SystemColors.Window;
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.filter);
			this.splitContainer2.Panel1MinSize = 20;
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.renamer);
			this.splitContainer2.Panel2.Controls.Add(this.SheetList);
			this.splitContainer2.Size = new System.Drawing.Size(150, 314);
			this.splitContainer2.SplitterDistance = 20;
			this.splitContainer2.SplitterWidth = 1;
			this.splitContainer2.TabIndex = 2;
			// 
			// filter
			// 
			this.filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.filter.Location = new System.Drawing.Point(0, 0);
			this.filter.Name = "filter";
			this.filter.Size = new System.Drawing.Size(150, 20);
			this.filter.TabIndex = 0;
			this.filter.Text = "Filter";
			this.filter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.filter, "Narrows down the list to show only those sheets\r\nthat contains the filter text in" +
        " their title or in their text.");
			this.filter.TextChanged += new System.EventHandler(this.filter_TextChanged);
			this.filter.Leave += new System.EventHandler(this.filter_Leave);
			this.filter.Enter += new System.EventHandler(this.filter_Enter);
			// 
			// renamer
			// 
			this.renamer.Location = new System.Drawing.Point(0, 24);
			this.renamer.Name = "renamer";
			this.renamer.Size = new System.Drawing.Size(150, 21);
			this.renamer.TabIndex = 1;
			this.renamer.Text = "Renamer Textbox";
			this.renamer.Visible = false;
			this.renamer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.renamer_KeyDown);
			this.renamer.Leave += new System.EventHandler(this.renamer_Leave);
			// 
			// SheetList
			// 
			this.SheetList.AllowDrop = true;
			this.SheetList.BackColor = System.Drawing.SystemColors.Window;
			this.SheetList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SheetList.ContextMenuStrip = this.listBoxMenu;
			this.SheetList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.SheetList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.SheetList.IntegralHeight = false;
			this.SheetList.ItemHeight = 16;
			this.SheetList.Location = new System.Drawing.Point(0, 0);
			this.SheetList.Name = "SheetList";
			this.SheetList.Size = new System.Drawing.Size(150, 293);
			this.SheetList.TabIndex = 0;
			this.SheetList.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseUp);
			this.SheetList.DragOver += new System.Windows.Forms.DragEventHandler(this.listBox1_DragOver);
			this.SheetList.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			this.SheetList.Leave += new System.EventHandler(this.listBox1_Leave);
			this.SheetList.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBox1_DragDrop);
			this.SheetList.DoubleClick += new System.EventHandler(this.listBox1_DoubleClick);
			this.SheetList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseMove);
			this.SheetList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDown);
			this.SheetList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
			this.SheetList.Click += new System.EventHandler(this.listBox1_Click);
			// 
			// listBoxMenu
			// 
			this.listBoxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSheetToolStripMenuItem,
            this.renameSheetToolStripMenuItem,
            this.deleteSheetToolStripMenuItem1,
            this.deleteMultipleToolStripMenuItem,
            this.toolStripMenuItem13,
            this.openFilesToolStripMenuItem,
            this.exportSheetToFileToolStripMenuItem,
            this.deleteSheetSeparator,
            this.encryptSheetToolStripMenuItem1,
            this.decryptSheetForNowToolStripMenuItem,
            this.decryptSheetCompletelyToolStripMenuItem1,
            this.toolStripMenuItem21,
            this.insertSeparatorToolStripMenuItem,
            this.deleteSeparatorToolStripMenuItem,
            this.toolStripMenuItem24,
            this.toTopToolStripMenuItem,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.toBottomToolStripMenuItem,
            this.toolStripMenuItem11,
            this.sortByAlphabetToolStripMenuItem});
			this.listBoxMenu.Name = "contextMenuStrip1";
			this.listBoxMenu.Size = new System.Drawing.Size(230, 386);
			// 
			// newSheetToolStripMenuItem
			// 
			this.newSheetToolStripMenuItem.Name = "newSheetToolStripMenuItem";
			this.newSheetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2));
			this.newSheetToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.newSheetToolStripMenuItem.Text = "New Sheet";
			this.newSheetToolStripMenuItem.Click += new System.EventHandler(this.newSheetToolStripMenuItem_Click);
			// 
			// renameSheetToolStripMenuItem
			// 
			this.renameSheetToolStripMenuItem.Enabled = false;
			this.renameSheetToolStripMenuItem.Name = "renameSheetToolStripMenuItem";
			this.renameSheetToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.renameSheetToolStripMenuItem.Text = "Rename Sheet";
			this.renameSheetToolStripMenuItem.ToolTipText = "You can also click twice slowly to rename sheet!";
			this.renameSheetToolStripMenuItem.Click += new System.EventHandler(this.renameSheetToolStripMenuItem_Click);
			// 
			// deleteSheetToolStripMenuItem1
			// 
			this.deleteSheetToolStripMenuItem1.Enabled = false;
			this.deleteSheetToolStripMenuItem1.Name = "deleteSheetToolStripMenuItem1";
			this.deleteSheetToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Delete));
			this.deleteSheetToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
			this.deleteSheetToolStripMenuItem1.Text = "Throw Sheet Away";
			this.deleteSheetToolStripMenuItem1.Click += new System.EventHandler(this.deleteSheetToolStripMenuItem1_Click);
			// 
			// deleteMultipleToolStripMenuItem
			// 
			this.deleteMultipleToolStripMenuItem.Enabled = false;
			this.deleteMultipleToolStripMenuItem.Name = "deleteMultipleToolStripMenuItem";
			this.deleteMultipleToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.deleteMultipleToolStripMenuItem.Text = "Throw Away Multiple Sheets";
			this.deleteMultipleToolStripMenuItem.Click += new System.EventHandler(this.deleteMultipleToolStripMenuItem_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(226, 6);
			// 
			// openFilesToolStripMenuItem
			// 
			this.openFilesToolStripMenuItem.Name = "openFilesToolStripMenuItem";
			this.openFilesToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.openFilesToolStripMenuItem.Text = "Open Files...";
			this.openFilesToolStripMenuItem.Click += new System.EventHandler(this.openFilesToolStripMenuItem_Click);
			// 
			// exportSheetToFileToolStripMenuItem
			// 
			this.exportSheetToFileToolStripMenuItem.Name = "exportSheetToFileToolStripMenuItem";
			this.exportSheetToFileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.exportSheetToFileToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.exportSheetToFileToolStripMenuItem.Text = "Export Sheet(s)...";
			this.exportSheetToFileToolStripMenuItem.Click += new System.EventHandler(this.ExportSheetToFileToolStripMenuItem_Click);
			// 
			// deleteSheetSeparator
			// 
			this.deleteSheetSeparator.Name = "deleteSheetSeparator";
			this.deleteSheetSeparator.Size = new System.Drawing.Size(226, 6);
			// 
			// encryptSheetToolStripMenuItem1
			// 
			this.encryptSheetToolStripMenuItem1.Enabled = false;
			this.encryptSheetToolStripMenuItem1.Name = "encryptSheetToolStripMenuItem1";
			this.encryptSheetToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control)));
			this.encryptSheetToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
			this.encryptSheetToolStripMenuItem1.Text = "Encrypt";
			this.encryptSheetToolStripMenuItem1.Click += new System.EventHandler(this.encryptSheetToolStripMenuItem1_Click);
			// 
			// decryptSheetForNowToolStripMenuItem
			// 
			this.decryptSheetForNowToolStripMenuItem.Enabled = false;
			this.decryptSheetForNowToolStripMenuItem.Name = "decryptSheetForNowToolStripMenuItem";
			this.decryptSheetForNowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control)));
			this.decryptSheetForNowToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.decryptSheetForNowToolStripMenuItem.Text = "Decrypt For Now";
			this.decryptSheetForNowToolStripMenuItem.ToolTipText = "You can also double-click on the sheet for this!";
			this.decryptSheetForNowToolStripMenuItem.Click += new System.EventHandler(this.decryptSheetForNowToolStripMenuItem_Click);
			// 
			// decryptSheetCompletelyToolStripMenuItem1
			// 
			this.decryptSheetCompletelyToolStripMenuItem1.Enabled = false;
			this.decryptSheetCompletelyToolStripMenuItem1.Name = "decryptSheetCompletelyToolStripMenuItem1";
			this.decryptSheetCompletelyToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Control)));
			this.decryptSheetCompletelyToolStripMenuItem1.Size = new System.Drawing.Size(229, 22);
			this.decryptSheetCompletelyToolStripMenuItem1.Text = "Decrypt Completely";
			this.decryptSheetCompletelyToolStripMenuItem1.Click += new System.EventHandler(this.decryptSheetCompletelyToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem21
			// 
			this.toolStripMenuItem21.Name = "toolStripMenuItem21";
			this.toolStripMenuItem21.Size = new System.Drawing.Size(226, 6);
			// 
			// insertSeparatorToolStripMenuItem
			// 
			this.insertSeparatorToolStripMenuItem.Name = "insertSeparatorToolStripMenuItem";
			this.insertSeparatorToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.insertSeparatorToolStripMenuItem.Text = "Insert Separator";
			this.insertSeparatorToolStripMenuItem.Click += new System.EventHandler(this.insertSeparatorToolStripMenuItem_Click);
			// 
			// deleteSeparatorToolStripMenuItem
			// 
			this.deleteSeparatorToolStripMenuItem.Enabled = false;
			this.deleteSeparatorToolStripMenuItem.Name = "deleteSeparatorToolStripMenuItem";
			this.deleteSeparatorToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.deleteSeparatorToolStripMenuItem.Text = "Remove Separator";
			this.deleteSeparatorToolStripMenuItem.Click += new System.EventHandler(this.deleteSeparatorToolStripMenuItem_Click);
			// 
			// toolStripMenuItem24
			// 
			this.toolStripMenuItem24.Name = "toolStripMenuItem24";
			this.toolStripMenuItem24.Size = new System.Drawing.Size(226, 6);
			// 
			// toTopToolStripMenuItem
			// 
			this.toTopToolStripMenuItem.Enabled = false;
			this.toTopToolStripMenuItem.Name = "toTopToolStripMenuItem";
			this.toTopToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.toTopToolStripMenuItem.Text = "Move To Top";
			this.toTopToolStripMenuItem.ToolTipText = "You can also drag the sheets!";
			this.toTopToolStripMenuItem.Click += new System.EventHandler(this.toTopToolStripMenuItem_Click);
			// 
			// moveUpToolStripMenuItem
			// 
			this.moveUpToolStripMenuItem.Enabled = false;
			this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
			this.moveUpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.moveUpToolStripMenuItem.Text = "Move Up";
			this.moveUpToolStripMenuItem.ToolTipText = "You can also drag the sheets!";
			this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem
			// 
			this.moveDownToolStripMenuItem.Enabled = false;
			this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
			this.moveDownToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.moveDownToolStripMenuItem.Text = "Move Down";
			this.moveDownToolStripMenuItem.ToolTipText = "You can also drag the sheets!";
			this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// toBottomToolStripMenuItem
			// 
			this.toBottomToolStripMenuItem.Enabled = false;
			this.toBottomToolStripMenuItem.Name = "toBottomToolStripMenuItem";
			this.toBottomToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.toBottomToolStripMenuItem.Text = "Move To Bottom";
			this.toBottomToolStripMenuItem.ToolTipText = "You can also drag the sheets!";
			this.toBottomToolStripMenuItem.Click += new System.EventHandler(this.toBottomToolStripMenuItem_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			this.toolStripMenuItem11.Size = new System.Drawing.Size(226, 6);
			// 
			// sortByAlphabetToolStripMenuItem
			// 
			this.sortByAlphabetToolStripMenuItem.CheckOnClick = true;
			this.sortByAlphabetToolStripMenuItem.Name = "sortByAlphabetToolStripMenuItem";
			this.sortByAlphabetToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.sortByAlphabetToolStripMenuItem.Text = "Sort By Alphabet";
			this.sortByAlphabetToolStripMenuItem.ToolTipText = "This is only a setting, it won\'t make any changes to the jotter,\r\nthus it can be u" +
        "nchecked later to get back the last order.";
			this.sortByAlphabetToolStripMenuItem.CheckedChanged += new System.EventHandler(this.sortByAlphabetToolStripMenuItem_CheckedChanged);
			// 
			// rtbPanel
			// 
			this.rtbPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.rtbPanel.Controls.Add(this.richTextBox);
			this.rtbPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtbPanel.Location = new System.Drawing.Point(0, 0);
			this.rtbPanel.Name = "rtbPanel";
			this.rtbPanel.Size = new System.Drawing.Size(524, 314);
			this.rtbPanel.TabIndex = 1;
			// 
			// richTextBox
			// 
			this.richTextBox.AcceptsTab = true;
			this.richTextBox.BackColor = System.Drawing.Color.White;
			this.richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBox.ContextMenuStrip = this.textBoxMenu;
			this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox.EnableAutoDragDrop = true;
			this.richTextBox.Enabled = false;
			this.richTextBox.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.richTextBox.ForeColor = System.Drawing.Color.Black;
			this.richTextBox.HideSelection = false;
			this.richTextBox.Location = new System.Drawing.Point(0, 0);
			this.richTextBox.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
			this.richTextBox.Name = "richTextBox";
			this.richTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
			this.richTextBox.SelectionAlignment = RichTextBoxPrintCtrl.TextAlign.Left;
			this.richTextBox.ShowSelectionMargin = true;
			this.richTextBox.Size = new System.Drawing.Size(520, 310);
			this.richTextBox.TabIndex = 0;
			this.richTextBox.Text = "";
			this.richTextBox.WordWrap = false;
			this.richTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBox1_KeyDown);
			this.richTextBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseWheel);
			this.richTextBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseUp);
			this.richTextBox.SelectionChanged += new System.EventHandler(this.richTextBox1_SelectionChanged);
			this.richTextBox.EnabledChanged += new System.EventHandler(this.richTextBox1_EnabledChanged);
			this.richTextBox.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextBox1_LinkClicked);
			this.richTextBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.richTextBox_MouseMove);
			this.richTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.richTextBox1_MouseDown);
			this.richTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.richTextBox1_KeyPress);
			this.richTextBox.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
			// 
			// textBoxMenu
			// 
			this.textBoxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem1,
            this.toolStripMenuItem14,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.pasteUnformattedToolStripMenuItem,
            this.toolStripMenuItem3,
            this.copyAllToolStripMenuItem,
            this.cutAllToolStripMenuItem,
            this.clearAllToolStripMenuItem,
            this.selectAllToolStripMenuItem1,
            this.toolStripMenuItem18,
            this.addToQuickFontsToolStripMenuItem,
            this.applyFirstQuickFontsToolStripMenuItem,
            this.pickDontPickColorToolStripMenuItem,
            this.withWithoutColorToolStripMenuItem,
            this.toolStripMenuItem31,
            this.textInfoToolStripMenuItem,
            this.calculatorDefinitionsInfoToolStripMenuItem,
            this.toolStripMenuItem35,
            this.changeBackgroundToolStripMenuItem});
			this.textBoxMenu.Name = "textBoxMenu";
			this.textBoxMenu.Size = new System.Drawing.Size(222, 386);
			this.textBoxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.textBoxMenu_Opening);
			// 
			// undoToolStripMenuItem1
			// 
			this.undoToolStripMenuItem1.Name = "undoToolStripMenuItem1";
			this.undoToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.undoToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
			this.undoToolStripMenuItem1.Text = "Undo";
			this.undoToolStripMenuItem1.Click += new System.EventHandler(this.undoToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(218, 6);
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.cutToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.cutToolStripMenuItem.Text = "Cut";
			this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// pasteToolStripMenuItem
			// 
			this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
			this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.pasteToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.pasteToolStripMenuItem.Text = "Paste";
			this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
			// 
			// pasteUnformattedToolStripMenuItem
			// 
			this.pasteUnformattedToolStripMenuItem.Name = "pasteUnformattedToolStripMenuItem";
			this.pasteUnformattedToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.pasteUnformattedToolStripMenuItem.Text = "Paste Unformatted";
			this.pasteUnformattedToolStripMenuItem.Click += new System.EventHandler(this.pasteUnformattedToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(218, 6);
			// 
			// copyAllToolStripMenuItem
			// 
			this.copyAllToolStripMenuItem.Name = "copyAllToolStripMenuItem";
			this.copyAllToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.copyAllToolStripMenuItem.Text = "Copy All";
			this.copyAllToolStripMenuItem.Click += new System.EventHandler(this.copyAllToolStripMenuItem_Click);
			// 
			// cutAllToolStripMenuItem
			// 
			this.cutAllToolStripMenuItem.Name = "cutAllToolStripMenuItem";
			this.cutAllToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.cutAllToolStripMenuItem.Text = "Cut All";
			this.cutAllToolStripMenuItem.Click += new System.EventHandler(this.cutAllToolStripMenuItem_Click);
			// 
			// clearAllToolStripMenuItem
			// 
			this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
			this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.clearAllToolStripMenuItem.Text = "Clear All";
			this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
			// 
			// selectAllToolStripMenuItem1
			// 
			this.selectAllToolStripMenuItem1.Name = "selectAllToolStripMenuItem1";
			this.selectAllToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
			this.selectAllToolStripMenuItem1.Size = new System.Drawing.Size(221, 22);
			this.selectAllToolStripMenuItem1.Text = "Select All";
			this.selectAllToolStripMenuItem1.Click += new System.EventHandler(this.selectAllToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new System.Drawing.Size(218, 6);
			// 
			// addToQuickFontsToolStripMenuItem
			// 
			this.addToQuickFontsToolStripMenuItem.Name = "addToQuickFontsToolStripMenuItem";
			this.addToQuickFontsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7)));
			this.addToQuickFontsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.addToQuickFontsToolStripMenuItem.Text = "Add Font To QuickFonts";
			this.addToQuickFontsToolStripMenuItem.Click += new System.EventHandler(this.addToQuickFontsToolStripMenuItem_Click);
			// 
			// applyFirstQuickFontsToolStripMenuItem
			// 
			this.applyFirstQuickFontsToolStripMenuItem.Name = "applyFirstQuickFontsToolStripMenuItem";
			this.applyFirstQuickFontsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8)));
			this.applyFirstQuickFontsToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.applyFirstQuickFontsToolStripMenuItem.Text = "Apply First QuickFont";
			this.applyFirstQuickFontsToolStripMenuItem.Click += new System.EventHandler(this.applyFirstQuickFontsToolStripMenuItem_Click);
			// 
			// pickDontPickColorToolStripMenuItem
			// 
			this.pickDontPickColorToolStripMenuItem.Name = "pickDontPickColorToolStripMenuItem";
			this.pickDontPickColorToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Alt)));
			this.pickDontPickColorToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.pickDontPickColorToolStripMenuItem.Text = "Pick/Don\'t Pick Color";
			this.pickDontPickColorToolStripMenuItem.Visible = false;
			this.pickDontPickColorToolStripMenuItem.Click += new System.EventHandler(this.pickDontPickColorToolStripMenuItem_Click);
			// 
			// withWithoutColorToolStripMenuItem
			// 
			this.withWithoutColorToolStripMenuItem.Name = "withWithoutColorToolStripMenuItem";
			this.withWithoutColorToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Alt)));
			this.withWithoutColorToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.withWithoutColorToolStripMenuItem.Text = "With/Without Color";
			this.withWithoutColorToolStripMenuItem.Visible = false;
			this.withWithoutColorToolStripMenuItem.Click += new System.EventHandler(this.withWithoutColorToolStripMenuItem_Click);
			// 
			// toolStripMenuItem31
			// 
			this.toolStripMenuItem31.Name = "toolStripMenuItem31";
			this.toolStripMenuItem31.Size = new System.Drawing.Size(218, 6);
			// 
			// textInfoToolStripMenuItem
			// 
			this.textInfoToolStripMenuItem.Name = "textInfoToolStripMenuItem";
			this.textInfoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.textInfoToolStripMenuItem.Text = "Text Info";
			this.textInfoToolStripMenuItem.Click += new System.EventHandler(this.textInfoToolStripMenuItem_Click);
			// 
			// calculatorDefinitionsInfoToolStripMenuItem
			// 
			this.calculatorDefinitionsInfoToolStripMenuItem.Name = "calculatorDefinitionsInfoToolStripMenuItem";
			this.calculatorDefinitionsInfoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.calculatorDefinitionsInfoToolStripMenuItem.Text = "Calculator Definitions Info";
			this.calculatorDefinitionsInfoToolStripMenuItem.ToolTipText = "Shows the constants and functions that are accessible\r\nfrom this position.";
			this.calculatorDefinitionsInfoToolStripMenuItem.Click += new System.EventHandler(this.calculatorDefinitionsInfoToolStripMenuItem_Click);
			// 
			// toolStripMenuItem35
			// 
			this.toolStripMenuItem35.Name = "toolStripMenuItem35";
			this.toolStripMenuItem35.Size = new System.Drawing.Size(218, 6);
			// 
			// changeBackgroundToolStripMenuItem
			// 
			this.changeBackgroundToolStripMenuItem.Name = "changeBackgroundToolStripMenuItem";
			this.changeBackgroundToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.changeBackgroundToolStripMenuItem.Text = "Change Sheet Background";
			this.changeBackgroundToolStripMenuItem.ToolTipText = resources.GetString("changeBackgroundToolStripMenuItem.ToolTipText");
			this.changeBackgroundToolStripMenuItem.Click += new System.EventHandler(this.changeBackgroundToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.insertState,
            this.lineLabel,
            this.columnLabel,
            this.FilePathLabel});
			this.statusStrip1.Location = new System.Drawing.Point(0, 463);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(677, 23);
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// statusLabel
			// 
			this.statusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.statusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.statusLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.statusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(42, 18);
			this.statusLabel.Text = "Ready";
			// 
			// insertState
			// 
			this.insertState.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.insertState.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.insertState.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.insertState.ForeColor = System.Drawing.SystemColors.ControlText;
			this.insertState.Name = "insertState";
			this.insertState.Size = new System.Drawing.Size(27, 18);
			this.insertState.Text = "INS";
			// 
			// lineLabel
			// 
			this.lineLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.lineLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.lineLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lineLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lineLabel.Name = "lineLabel";
			this.lineLabel.Size = new System.Drawing.Size(48, 18);
			this.lineLabel.Text = "Line: -/-";
			this.lineLabel.MouseLeave += new System.EventHandler(this.lineLabel_MouseLeave);
			this.lineLabel.MouseHover += new System.EventHandler(this.lineLabel_MouseHover);
			this.lineLabel.Click += new System.EventHandler(this.lineLabel_Click);
			// 
			// columnLabel
			// 
			this.columnLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
			this.columnLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.columnLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.columnLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.columnLabel.Name = "columnLabel";
			this.columnLabel.Size = new System.Drawing.Size(36, 18);
			this.columnLabel.Text = "Col: -";
			this.columnLabel.MouseLeave += new System.EventHandler(this.columnLabel_MouseLeave);
			this.columnLabel.MouseHover += new System.EventHandler(this.columnLabel_MouseHover);
			// 
			// FilePathLabel
			// 
			this.FilePathLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.FilePathLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FilePathLabel.Name = "FilePathLabel";
			this.FilePathLabel.Size = new System.Drawing.Size(509, 18);
			this.FilePathLabel.Spring = true;
			this.FilePathLabel.Text = "This jotter hasn\'t been saved yet.";
			this.FilePathLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.FilePathLabel.MouseLeave += new System.EventHandler(this.FilePathLabel_MouseLeave);
			this.FilePathLabel.MouseHover += new System.EventHandler(this.FilePathLabel_MouseHover);
			// 
			// toolStripContainer1
			// 
			// 
			// toolStripContainer1.BottomToolStripPanel
			// 
			this.toolStripContainer1.BottomToolStripPanel.ContextMenuStrip = this.toolbarMenu;
			// 
			// toolStripContainer1.ContentPanel
			// 
			this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
			this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(677, 314);
			this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// toolStripContainer1.LeftToolStripPanel
			// 
			this.toolStripContainer1.LeftToolStripPanel.ContextMenuStrip = this.toolbarMenu;
			this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
			this.toolStripContainer1.Name = "toolStripContainer1";
			// 
			// toolStripContainer1.RightToolStripPanel
			// 
			this.toolStripContainer1.RightToolStripPanel.ContextMenuStrip = this.toolbarMenu;
			this.toolStripContainer1.Size = new System.Drawing.Size(677, 463);
			this.toolStripContainer1.TabIndex = 2;
			this.toolStripContainer1.Text = "toolStripContainer1";
			// 
			// toolStripContainer1.TopToolStripPanel
			// 
			this.toolStripContainer1.TopToolStripPanel.ContextMenuStrip = this.toolbarMenu;
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.standardTools);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.formatTools);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.calculatorTools);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.clipperBar);
			this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.fontTools);
			// 
			// toolbarMenu
			// 
			this.toolbarMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontToolbarToolStripMenuItem,
            this.formattingToolbarToolStripMenuItem,
            this.calculatorToolbarToolStripMenuItem,
            this.clipperBarToolStripMenuItem});
			this.toolbarMenu.Name = "toolbarMenu";
			this.toolbarMenu.Size = new System.Drawing.Size(177, 92);
			this.toolbarMenu.Text = "Choose Toolbars";
			this.toolbarMenu.Opening += new System.ComponentModel.CancelEventHandler(this.toolbarMenu_Opening);
			// 
			// fontToolbarToolStripMenuItem
			// 
			this.fontToolbarToolStripMenuItem.Checked = true;
			this.fontToolbarToolStripMenuItem.CheckOnClick = true;
			this.fontToolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.fontToolbarToolStripMenuItem.Name = "fontToolbarToolStripMenuItem";
			this.fontToolbarToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.fontToolbarToolStripMenuItem.Text = "Font Toolbar";
			this.fontToolbarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.fontToolbarToolStripMenuItem_CheckedChanged);
			// 
			// formattingToolbarToolStripMenuItem
			// 
			this.formattingToolbarToolStripMenuItem.Checked = true;
			this.formattingToolbarToolStripMenuItem.CheckOnClick = true;
			this.formattingToolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.formattingToolbarToolStripMenuItem.Name = "formattingToolbarToolStripMenuItem";
			this.formattingToolbarToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.formattingToolbarToolStripMenuItem.Text = "Formatting Toolbar";
			this.formattingToolbarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.formattingToolbarToolStripMenuItem_CheckedChanged);
			// 
			// calculatorToolbarToolStripMenuItem
			// 
			this.calculatorToolbarToolStripMenuItem.Checked = true;
			this.calculatorToolbarToolStripMenuItem.CheckOnClick = true;
			this.calculatorToolbarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.calculatorToolbarToolStripMenuItem.Name = "calculatorToolbarToolStripMenuItem";
			this.calculatorToolbarToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.calculatorToolbarToolStripMenuItem.Text = "Calculator Toolbar";
			this.calculatorToolbarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.calculatorToolbarToolStripMenuItem_CheckedChanged);
			// 
			// clipperBarToolStripMenuItem
			// 
			this.clipperBarToolStripMenuItem.Checked = true;
			this.clipperBarToolStripMenuItem.CheckOnClick = true;
			this.clipperBarToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.clipperBarToolStripMenuItem.Name = "clipperBarToolStripMenuItem";
			this.clipperBarToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.clipperBarToolStripMenuItem.Text = "Clipper Bar";
			this.clipperBarToolStripMenuItem.CheckedChanged += new System.EventHandler(this.clipperBarToolStripMenuItem_CheckedChanged);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.formatToolStripMenuItem,
            this.timeMenu,
            this.viewToolStripMenuItem,
            this.encryptionToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.versionToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(677, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSheetToolStripMenuItem1,
            this.saveFileToolStripMenuItem,
            this.exportSheetToolStripMenuItem,
            this.toolStripMenuItem12,
            this.encodingToolStripMenuItem,
            this.toolStripMenuItem6,
            this.newJotterToolStripMenuItem,
            this.openFilesToolStripMenuItem1,
            this.saveJotterToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.pageSetupToolStripMenuItem,
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.toolStripMenuItem20,
            this.optionsToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			this.fileToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fileToolStripMenuItem_DropDownOpening);
			// 
			// newSheetToolStripMenuItem1
			// 
			this.newSheetToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.newSheetToolStripMenuItem1.Name = "newSheetToolStripMenuItem1";
			this.newSheetToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2)));
			this.newSheetToolStripMenuItem1.Size = new System.Drawing.Size(211, 22);
			this.newSheetToolStripMenuItem1.Text = "New Sheet";
			this.newSheetToolStripMenuItem1.Click += new System.EventHandler(this.newSheetToolStripMenuItem1_Click);
			// 
			// saveFileToolStripMenuItem
			// 
			this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
			this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.saveFileToolStripMenuItem.Text = "Save File";
			this.saveFileToolStripMenuItem.Visible = false;
			this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
			// 
			// exportSheetToolStripMenuItem
			// 
			this.exportSheetToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.exportSheetToolStripMenuItem.Name = "exportSheetToolStripMenuItem";
			this.exportSheetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.exportSheetToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.exportSheetToolStripMenuItem.Text = "Export Sheet(s)...";
			this.exportSheetToolStripMenuItem.Click += new System.EventHandler(this.exportSheetToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(208, 6);
			// 
			// encodingToolStripMenuItem
			// 
			this.encodingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.computerDefaultToolStripMenuItem,
            this.selectANSICodepageToolStripMenuItem,
            this.toolStripMenuItem25,
            this.uTF7ToolStripMenuItem,
            this.uTF8ToolStripMenuItem,
            this.uTF16LittleEndianToolStripMenuItem,
            this.uTF16BigEndianToolStripMenuItem,
            this.uTF32ToolStripMenuItem});
			this.encodingToolStripMenuItem.Enabled = false;
			this.encodingToolStripMenuItem.Name = "encodingToolStripMenuItem";
			this.encodingToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.encodingToolStripMenuItem.Text = "Character Encoding";
			this.encodingToolStripMenuItem.ToolTipText = "Change the charater encoding of an IMPORTED file";
			this.encodingToolStripMenuItem.DropDownOpening += new System.EventHandler(this.encodingToolStripMenuItem_DropDownOpening);
			// 
			// computerDefaultToolStripMenuItem
			// 
			this.computerDefaultToolStripMenuItem.Name = "computerDefaultToolStripMenuItem";
			this.computerDefaultToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.computerDefaultToolStripMenuItem.Text = "Default ANSI Codepage";
			this.computerDefaultToolStripMenuItem.Click += new System.EventHandler(this.computerDefaultToolStripMenuItem_Click);
			// 
			// selectANSICodepageToolStripMenuItem
			// 
			this.selectANSICodepageToolStripMenuItem.Name = "selectANSICodepageToolStripMenuItem";
			this.selectANSICodepageToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.selectANSICodepageToolStripMenuItem.Text = "Select ANSI Codepage...";
			this.selectANSICodepageToolStripMenuItem.Click += new System.EventHandler(this.selectANSICodepageToolStripMenuItem_Click);
			// 
			// toolStripMenuItem25
			// 
			this.toolStripMenuItem25.Name = "toolStripMenuItem25";
			this.toolStripMenuItem25.Size = new System.Drawing.Size(218, 6);
			// 
			// uTF7ToolStripMenuItem
			// 
			this.uTF7ToolStripMenuItem.Name = "uTF7ToolStripMenuItem";
			this.uTF7ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.uTF7ToolStripMenuItem.Text = "UTF-7";
			this.uTF7ToolStripMenuItem.Click += new System.EventHandler(this.uTF7ToolStripMenuItem_Click);
			// 
			// uTF8ToolStripMenuItem
			// 
			this.uTF8ToolStripMenuItem.Name = "uTF8ToolStripMenuItem";
			this.uTF8ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.uTF8ToolStripMenuItem.Text = "UTF-8";
			this.uTF8ToolStripMenuItem.Click += new System.EventHandler(this.uTF8ToolStripMenuItem_Click);
			// 
			// uTF16LittleEndianToolStripMenuItem
			// 
			this.uTF16LittleEndianToolStripMenuItem.Name = "uTF16LittleEndianToolStripMenuItem";
			this.uTF16LittleEndianToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.uTF16LittleEndianToolStripMenuItem.Text = "UTF-16 (Unicode)";
			this.uTF16LittleEndianToolStripMenuItem.Click += new System.EventHandler(this.uTF16LittleEndianToolStripMenuItem_Click);
			// 
			// uTF16BigEndianToolStripMenuItem
			// 
			this.uTF16BigEndianToolStripMenuItem.Name = "uTF16BigEndianToolStripMenuItem";
			this.uTF16BigEndianToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.uTF16BigEndianToolStripMenuItem.Text = "UTF-16 (Big Endian Unicode)";
			this.uTF16BigEndianToolStripMenuItem.Click += new System.EventHandler(this.uTF16BigEndianToolStripMenuItem_Click);
			// 
			// uTF32ToolStripMenuItem
			// 
			this.uTF32ToolStripMenuItem.Name = "uTF32ToolStripMenuItem";
			this.uTF32ToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
			this.uTF32ToolStripMenuItem.Text = "UTF-32";
			this.uTF32ToolStripMenuItem.Click += new System.EventHandler(this.uTF32ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(208, 6);
			// 
			// newJotterToolStripMenuItem
			// 
			this.newJotterToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.newJotterToolStripMenuItem.Name = "newJotterToolStripMenuItem";
			this.newJotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.newJotterToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.newJotterToolStripMenuItem.Text = "New Jotter...";
			this.newJotterToolStripMenuItem.Click += new System.EventHandler(this.newJotterToolStripMenuItem_Click);
			// 
			// openFilesToolStripMenuItem1
			// 
			this.openFilesToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.openFilesToolStripMenuItem1.Name = "openFilesToolStripMenuItem1";
			this.openFilesToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.openFilesToolStripMenuItem1.Size = new System.Drawing.Size(211, 22);
			this.openFilesToolStripMenuItem1.Text = "Open Files...";
			this.openFilesToolStripMenuItem1.Click += new System.EventHandler(this.openFilesToolStripMenuItem1_Click);
			// 
			// saveJotterToolStripMenuItem
			// 
			this.saveJotterToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.saveJotterToolStripMenuItem.Name = "saveJotterToolStripMenuItem";
			this.saveJotterToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.saveJotterToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.saveJotterToolStripMenuItem.Text = "Save Jotter";
			this.saveJotterToolStripMenuItem.Click += new System.EventHandler(this.saveJotterToolStripMenuItem_Click);
			// 
			// saveAsToolStripMenuItem
			// 
			this.saveAsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
			this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.saveAsToolStripMenuItem.Text = "Save Jotter As...";
			this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(208, 6);
			// 
			// pageSetupToolStripMenuItem
			// 
			this.pageSetupToolStripMenuItem.Enabled = false;
			this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
			this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.pageSetupToolStripMenuItem.Text = "Page Setup...";
			this.pageSetupToolStripMenuItem.Click += new System.EventHandler(this.pageSetupToolStripMenuItem_Click);
			// 
			// printPreviewToolStripMenuItem
			// 
			this.printPreviewToolStripMenuItem.Enabled = false;
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.printPreviewToolStripMenuItem.Text = "Print Preview...";
			this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Enabled = false;
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
			this.printToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.printToolStripMenuItem.Text = "Print...";
			this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new System.Drawing.Size(208, 6);
			// 
			// optionsToolStripMenuItem
			// 
			this.optionsToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
			this.optionsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.optionsToolStripMenuItem.Text = "Options...";
			this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem2,
            this.cutToolStripMenuItem1,
            this.copyToolStripMenuItem1,
            this.pasteToolStripMenuItem1,
            this.pasteUnformattedToolStripMenuItem1,
            this.toolStripMenuItem4,
            this.selectAllToolStripMenuItem,
            this.toolStripMenuItem5,
            this.findAndReplaceToolStripMenuItem,
            this.insertSymbolsToolStripMenuItem,
            this.insertDatetimeToolStripMenuItem,
            this.toolStripSeparator10,
            this.convertSelectedToToolStripMenuItem,
            this.removeEmptyLinesToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.editToolStripMenuItem.Text = "Edit";
			this.editToolStripMenuItem.DropDownOpening += new System.EventHandler(this.editToolStripMenuItem_DropDownOpening);
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control)));
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.undoToolStripMenuItem.Text = "Undo";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// redoToolStripMenuItem
			// 
			this.redoToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Control)));
			this.redoToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.redoToolStripMenuItem.Text = "Redo";
			this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);
			// 
			// cutToolStripMenuItem1
			// 
			this.cutToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.cutToolStripMenuItem1.Enabled = false;
			this.cutToolStripMenuItem1.Name = "cutToolStripMenuItem1";
			this.cutToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control)));
			this.cutToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
			this.cutToolStripMenuItem1.Text = "Cut";
			this.cutToolStripMenuItem1.Click += new System.EventHandler(this.cutToolStripMenuItem1_Click);
			// 
			// copyToolStripMenuItem1
			// 
			this.copyToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.copyToolStripMenuItem1.Enabled = false;
			this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
			this.copyToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
			this.copyToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
			this.copyToolStripMenuItem1.Text = "Copy";
			this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
			// 
			// pasteToolStripMenuItem1
			// 
			this.pasteToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pasteToolStripMenuItem1.Enabled = false;
			this.pasteToolStripMenuItem1.Name = "pasteToolStripMenuItem1";
			this.pasteToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
			this.pasteToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
			this.pasteToolStripMenuItem1.Text = "Paste";
			this.pasteToolStripMenuItem1.Click += new System.EventHandler(this.pasteToolStripMenuItem1_Click);
			// 
			// pasteUnformattedToolStripMenuItem1
			// 
			this.pasteUnformattedToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.pasteUnformattedToolStripMenuItem1.Enabled = false;
			this.pasteUnformattedToolStripMenuItem1.Name = "pasteUnformattedToolStripMenuItem1";
			this.pasteUnformattedToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
			this.pasteUnformattedToolStripMenuItem1.Text = "Paste Unformatted";
			this.pasteUnformattedToolStripMenuItem1.Click += new System.EventHandler(this.pasteUnformattedToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(203, 6);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.selectAllToolStripMenuItem.Enabled = false;
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control)));
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(203, 6);
			// 
			// findAndReplaceToolStripMenuItem
			// 
			this.findAndReplaceToolStripMenuItem.Name = "findAndReplaceToolStripMenuItem";
			this.findAndReplaceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.findAndReplaceToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.findAndReplaceToolStripMenuItem.Text = "Find And Replace";
			this.findAndReplaceToolStripMenuItem.Click += new System.EventHandler(this.findAndReplaceToolStripMenuItem_Click);
			// 
			// insertSymbolsToolStripMenuItem
			// 
			this.insertSymbolsToolStripMenuItem.Enabled = false;
			this.insertSymbolsToolStripMenuItem.Name = "insertSymbolsToolStripMenuItem";
			this.insertSymbolsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.insertSymbolsToolStripMenuItem.Text = "Insert Symbols...";
			this.insertSymbolsToolStripMenuItem.Click += new System.EventHandler(this.insertSymbolsToolStripMenuItem_Click);
			// 
			// insertDatetimeToolStripMenuItem
			// 
			this.insertDatetimeToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.insertDatetimeToolStripMenuItem.Enabled = false;
			this.insertDatetimeToolStripMenuItem.Name = "insertDatetimeToolStripMenuItem";
			this.insertDatetimeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5)));
			this.insertDatetimeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.insertDatetimeToolStripMenuItem.Text = "Insert Date+Time";
			this.insertDatetimeToolStripMenuItem.Click += new System.EventHandler(this.insertDatetimeToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(203, 6);
			// 
			// convertSelectedToToolStripMenuItem
			// 
			this.convertSelectedToToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.convertSelectedToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uppercaseToolStripMenuItem,
            this.lowercaseToolStripMenuItem,
            this.invertedCaseToolStripMenuItem,
            this.titleCaseToolStripMenuItem,
            this.sentenceCaseToolStripMenuItem});
			this.convertSelectedToToolStripMenuItem.Name = "convertSelectedToToolStripMenuItem";
			this.convertSelectedToToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.convertSelectedToToolStripMenuItem.Text = "Convert Selected To";
			// 
			// uppercaseToolStripMenuItem
			// 
			this.uppercaseToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.uppercaseToolStripMenuItem.Name = "uppercaseToolStripMenuItem";
			this.uppercaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
			this.uppercaseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.uppercaseToolStripMenuItem.Text = "UPPERCASE";
			this.uppercaseToolStripMenuItem.Click += new System.EventHandler(this.uppercaseToolStripMenuItem_Click);
			// 
			// lowercaseToolStripMenuItem
			// 
			this.lowercaseToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.lowercaseToolStripMenuItem.Name = "lowercaseToolStripMenuItem";
			this.lowercaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
			this.lowercaseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.lowercaseToolStripMenuItem.Text = "lowercase";
			this.lowercaseToolStripMenuItem.Click += new System.EventHandler(this.lowercaseToolStripMenuItem_Click);
			// 
			// invertedCaseToolStripMenuItem
			// 
			this.invertedCaseToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.invertedCaseToolStripMenuItem.Name = "invertedCaseToolStripMenuItem";
			this.invertedCaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Alt)));
			this.invertedCaseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.invertedCaseToolStripMenuItem.Text = "iNVERTED cASE";
			this.invertedCaseToolStripMenuItem.Click += new System.EventHandler(this.invertedCaseToolStripMenuItem_Click);
			// 
			// titleCaseToolStripMenuItem
			// 
			this.titleCaseToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.titleCaseToolStripMenuItem.Name = "titleCaseToolStripMenuItem";
			this.titleCaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
			this.titleCaseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.titleCaseToolStripMenuItem.Text = "Title Case";
			this.titleCaseToolStripMenuItem.Click += new System.EventHandler(this.titleCaseToolStripMenuItem_Click);
			// 
			// sentenceCaseToolStripMenuItem
			// 
			this.sentenceCaseToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.sentenceCaseToolStripMenuItem.Name = "sentenceCaseToolStripMenuItem";
			this.sentenceCaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
			this.sentenceCaseToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
			this.sentenceCaseToolStripMenuItem.Text = "Sentence case";
			this.sentenceCaseToolStripMenuItem.Click += new System.EventHandler(this.sentenceCaseToolStripMenuItem_Click);
			// 
			// removeEmptyLinesToolStripMenuItem
			// 
			this.removeEmptyLinesToolStripMenuItem.Name = "removeEmptyLinesToolStripMenuItem";
			this.removeEmptyLinesToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.removeEmptyLinesToolStripMenuItem.Text = "Remove Empty Lines";
			this.removeEmptyLinesToolStripMenuItem.Click += new System.EventHandler(this.removeEmptyLinesToolStripMenuItem_Click);
			// 
			// formatToolStripMenuItem
			// 
			this.formatToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.formatToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wordWrapToolStripMenuItem,
            this.toolStripMenuItem16,
            this.fontToolStripMenuItem,
            this.boldToolStripMenuItem,
            this.italicToolStripMenuItem,
            this.underlineToolStripMenuItem,
            this.strikeoutToolStripMenuItem,
            this.fontColorToolStripMenuItem,
            this.toolStripMenuItem17,
            this.biggerFontToolStripMenuItem,
            this.smallerFontToolStripMenuItem,
            this.toolStripMenuItem8,
            this.alignToolStripMenuItem,
            this.indentToolStripMenuItem,
            this.listingToolStripMenuItem,
            this.toolStripMenuItem19,
            this.highlightURLsToolStripMenuItem,
            this.showRTFCodeToolStripMenuItem});
			this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
			this.formatToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
			this.formatToolStripMenuItem.Text = "Format";
			this.formatToolStripMenuItem.DropDownOpening += new System.EventHandler(this.formatToolStripMenuItem_DropDownOpening);
			// 
			// wordWrapToolStripMenuItem
			// 
			this.wordWrapToolStripMenuItem.CheckOnClick = true;
			this.wordWrapToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.wordWrapToolStripMenuItem.Name = "wordWrapToolStripMenuItem";
			this.wordWrapToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.wordWrapToolStripMenuItem.Text = "Word Wrap";
			this.wordWrapToolStripMenuItem.CheckedChanged += new System.EventHandler(this.wordwrappingToolStripMenuItem_CheckedChanged);
			this.wordWrapToolStripMenuItem.Click += new System.EventHandler(this.wordwrappingToolStripMenuItem_Click_1);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(200, 6);
			// 
			// fontToolStripMenuItem
			// 
			this.fontToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
			this.fontToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.fontToolStripMenuItem.Text = "Font...";
			this.fontToolStripMenuItem.Click += new System.EventHandler(this.fontToolStripMenuItem_Click);
			// 
			// boldToolStripMenuItem
			// 
			this.boldToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.boldToolStripMenuItem.Name = "boldToolStripMenuItem";
			this.boldToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.boldToolStripMenuItem.Text = "Bold";
			this.boldToolStripMenuItem.Click += new System.EventHandler(this.boldToolStripMenuItem_Click);
			// 
			// italicToolStripMenuItem
			// 
			this.italicToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.italicToolStripMenuItem.Name = "italicToolStripMenuItem";
			this.italicToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.italicToolStripMenuItem.Text = "Italic";
			this.italicToolStripMenuItem.Click += new System.EventHandler(this.italicToolStripMenuItem_Click);
			// 
			// underlineToolStripMenuItem
			// 
			this.underlineToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.underlineToolStripMenuItem.Name = "underlineToolStripMenuItem";
			this.underlineToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.underlineToolStripMenuItem.Text = "Underline";
			this.underlineToolStripMenuItem.Click += new System.EventHandler(this.underlineToolStripMenuItem_Click);
			// 
			// strikeoutToolStripMenuItem
			// 
			this.strikeoutToolStripMenuItem.Name = "strikeoutToolStripMenuItem";
			this.strikeoutToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.strikeoutToolStripMenuItem.Text = "Strikeout";
			this.strikeoutToolStripMenuItem.Click += new System.EventHandler(this.strikeoutToolStripMenuItem_Click);
			// 
			// fontColorToolStripMenuItem
			// 
			this.fontColorToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.fontColorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blackToolStripMenuItem1,
            this.redToolStripMenuItem1,
            this.greenToolStripMenuItem1,
            this.blueToolStripMenuItem1,
            this.toolStripSeparator2,
            this.otherToolStripMenuItem1,
            this.pickSelectedToolStripMenuItem1,
            this.lastUsedToolStripMenuItem1});
			this.fontColorToolStripMenuItem.Name = "fontColorToolStripMenuItem";
			this.fontColorToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.fontColorToolStripMenuItem.Text = "Font Color";
			this.fontColorToolStripMenuItem.DropDownOpening += new System.EventHandler(this.fontColorToolStripMenuItem_DropDownOpening);
			// 
			// blackToolStripMenuItem1
			// 
			this.blackToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.blackToolStripMenuItem1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.blackToolStripMenuItem1.ForeColor = System.Drawing.Color.Black;
			this.blackToolStripMenuItem1.Name = "blackToolStripMenuItem1";
			this.blackToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.blackToolStripMenuItem1.Text = "Black";
			this.blackToolStripMenuItem1.Click += new System.EventHandler(this.blackToolStripMenuItem1_Click);
			// 
			// redToolStripMenuItem1
			// 
			this.redToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.redToolStripMenuItem1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.redToolStripMenuItem1.ForeColor = System.Drawing.Color.Red;
			this.redToolStripMenuItem1.Name = "redToolStripMenuItem1";
			this.redToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.redToolStripMenuItem1.Text = "Red";
			this.redToolStripMenuItem1.Click += new System.EventHandler(this.redToolStripMenuItem1_Click);
			// 
			// greenToolStripMenuItem1
			// 
			this.greenToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.greenToolStripMenuItem1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.greenToolStripMenuItem1.ForeColor = System.Drawing.Color.Green;
			this.greenToolStripMenuItem1.Name = "greenToolStripMenuItem1";
			this.greenToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.greenToolStripMenuItem1.Text = "Green";
			this.greenToolStripMenuItem1.Click += new System.EventHandler(this.greenToolStripMenuItem1_Click);
			// 
			// blueToolStripMenuItem1
			// 
			this.blueToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.blueToolStripMenuItem1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.blueToolStripMenuItem1.ForeColor = System.Drawing.Color.Blue;
			this.blueToolStripMenuItem1.Name = "blueToolStripMenuItem1";
			this.blueToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.blueToolStripMenuItem1.Text = "Blue";
			this.blueToolStripMenuItem1.Click += new System.EventHandler(this.blueToolStripMenuItem1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(144, 6);
			// 
			// otherToolStripMenuItem1
			// 
			this.otherToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.otherToolStripMenuItem1.Name = "otherToolStripMenuItem1";
			this.otherToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.otherToolStripMenuItem1.Text = "Other...";
			this.otherToolStripMenuItem1.Click += new System.EventHandler(this.otherToolStripMenuItem1_Click);
			// 
			// pickSelectedToolStripMenuItem1
			// 
			this.pickSelectedToolStripMenuItem1.Name = "pickSelectedToolStripMenuItem1";
			this.pickSelectedToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.pickSelectedToolStripMenuItem1.Text = "Pick Selected";
			this.pickSelectedToolStripMenuItem1.Click += new System.EventHandler(this.pickSelectedToolStripMenuItem1_Click);
			// 
			// lastUsedToolStripMenuItem1
			// 
			this.lastUsedToolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.lastUsedToolStripMenuItem1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lastUsedToolStripMenuItem1.Name = "lastUsedToolStripMenuItem1";
			this.lastUsedToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
			this.lastUsedToolStripMenuItem1.Text = "Last Used";
			this.lastUsedToolStripMenuItem1.Click += new System.EventHandler(this.lastUsedToolStripMenuItem1_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new System.Drawing.Size(200, 6);
			// 
			// biggerFontToolStripMenuItem
			// 
			this.biggerFontToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.biggerFontToolStripMenuItem.Name = "biggerFontToolStripMenuItem";
			this.biggerFontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
						| System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this.biggerFontToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.biggerFontToolStripMenuItem.Text = "Bigger Font";
			this.biggerFontToolStripMenuItem.Click += new System.EventHandler(this.biggerFontToolStripMenuItem_Click);
			// 
			// smallerFontToolStripMenuItem
			// 
			this.smallerFontToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.smallerFontToolStripMenuItem.Name = "smallerFontToolStripMenuItem";
			this.smallerFontToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Control)));
			this.smallerFontToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.smallerFontToolStripMenuItem.Text = "Smaller Font";
			this.smallerFontToolStripMenuItem.Click += new System.EventHandler(this.smallerFontToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(200, 6);
			// 
			// alignToolStripMenuItem
			// 
			this.alignToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftToolStripMenuItem,
            this.justifyToolStripMenuItem,
            this.centerToolStripMenuItem,
            this.rightToolStripMenuItem});
			this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
			this.alignToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.alignToolStripMenuItem.Text = "Align";
			this.alignToolStripMenuItem.DropDownOpening += new System.EventHandler(this.alignToolStripMenuItem_DropDownOpening);
			// 
			// leftToolStripMenuItem
			// 
			this.leftToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
			this.leftToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.leftToolStripMenuItem.Text = "Left";
			this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
			// 
			// justifyToolStripMenuItem
			// 
			this.justifyToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.justifyToolStripMenuItem.Name = "justifyToolStripMenuItem";
			this.justifyToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.justifyToolStripMenuItem.Text = "Justify";
			this.justifyToolStripMenuItem.Click += new System.EventHandler(this.justifyToolStripMenuItem_Click);
			// 
			// centerToolStripMenuItem
			// 
			this.centerToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.centerToolStripMenuItem.Name = "centerToolStripMenuItem";
			this.centerToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.centerToolStripMenuItem.Text = "Center";
			this.centerToolStripMenuItem.Click += new System.EventHandler(this.centerToolStripMenuItem_Click);
			// 
			// rightToolStripMenuItem
			// 
			this.rightToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
			this.rightToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
			this.rightToolStripMenuItem.Text = "Right";
			this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
			// 
			// indentToolStripMenuItem
			// 
			this.indentToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.increaseIndentToolStripMenuItem,
            this.decreaseIndentToolStripMenuItem,
            this.toolStripMenuItem22,
            this.increaseHangingIndentToolStripMenuItem,
            this.decreaseHangingIndentToolStripMenuItem,
            this.toolStripMenuItem23,
            this.increaseRightIndentToolStripMenuItem,
            this.decreaseRightIndentToolStripMenuItem});
			this.indentToolStripMenuItem.Enabled = false;
			this.indentToolStripMenuItem.Name = "indentToolStripMenuItem";
			this.indentToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.indentToolStripMenuItem.Text = "Indent";
			// 
			// increaseIndentToolStripMenuItem
			// 
			this.increaseIndentToolStripMenuItem.Name = "increaseIndentToolStripMenuItem";
			this.increaseIndentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
			this.increaseIndentToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
			this.increaseIndentToolStripMenuItem.Text = "Increase Indent";
			this.increaseIndentToolStripMenuItem.Click += new System.EventHandler(this.increaseIndentToolStripMenuItem_Click);
			// 
			// decreaseIndentToolStripMenuItem
			// 
			this.decreaseIndentToolStripMenuItem.Name = "decreaseIndentToolStripMenuItem";
			this.decreaseIndentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)));
			this.decreaseIndentToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
			this.decreaseIndentToolStripMenuItem.Text = "Decrease Indent";
			this.decreaseIndentToolStripMenuItem.Click += new System.EventHandler(this.decreaseIndentToolStripMenuItem_Click);
			// 
			// toolStripMenuItem22
			// 
			this.toolStripMenuItem22.Name = "toolStripMenuItem22";
			this.toolStripMenuItem22.Size = new System.Drawing.Size(248, 6);
			// 
			// increaseHangingIndentToolStripMenuItem
			// 
			this.increaseHangingIndentToolStripMenuItem.Name = "increaseHangingIndentToolStripMenuItem";
			this.increaseHangingIndentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control)));
			this.increaseHangingIndentToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
			this.increaseHangingIndentToolStripMenuItem.Text = "Increase Hanging Indent";
			this.increaseHangingIndentToolStripMenuItem.Click += new System.EventHandler(this.increaseHangingIndentToolStripMenuItem_Click);
			// 
			// decreaseHangingIndentToolStripMenuItem
			// 
			this.decreaseHangingIndentToolStripMenuItem.Name = "decreaseHangingIndentToolStripMenuItem";
			this.decreaseHangingIndentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
			this.decreaseHangingIndentToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
			this.decreaseHangingIndentToolStripMenuItem.Text = "Decrease Hanging Indent";
			this.decreaseHangingIndentToolStripMenuItem.Click += new System.EventHandler(this.decreaseHangingIndentToolStripMenuItem_Click);
			// 
			// toolStripMenuItem23
			// 
			this.toolStripMenuItem23.Name = "toolStripMenuItem23";
			this.toolStripMenuItem23.Size = new System.Drawing.Size(248, 6);
			// 
			// increaseRightIndentToolStripMenuItem
			// 
			this.increaseRightIndentToolStripMenuItem.Name = "increaseRightIndentToolStripMenuItem";
			this.increaseRightIndentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F7 | System.Windows.Forms.Keys.Control)));
			this.increaseRightIndentToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
			this.increaseRightIndentToolStripMenuItem.Text = "Increase Right Indent";
			this.increaseRightIndentToolStripMenuItem.Click += new System.EventHandler(this.increaseRightIndentToolStripMenuItem_Click);
			// 
			// decreaseRightIndentToolStripMenuItem
			// 
			this.decreaseRightIndentToolStripMenuItem.Name = "decreaseRightIndentToolStripMenuItem";
			this.decreaseRightIndentToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F8 | System.Windows.Forms.Keys.Control)));
			this.decreaseRightIndentToolStripMenuItem.Size = new System.Drawing.Size(251, 22);
			this.decreaseRightIndentToolStripMenuItem.Text = "Decrease Right Indent";
			this.decreaseRightIndentToolStripMenuItem.Click += new System.EventHandler(this.decreaseRightIndentToolStripMenuItem_Click);
			// 
			// listingToolStripMenuItem
			// 
			this.listingToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.listingToolStripMenuItem.Name = "listingToolStripMenuItem";
			this.listingToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.listingToolStripMenuItem.Text = "Listing";
			this.listingToolStripMenuItem.Click += new System.EventHandler(this.listingToolStripMenuItem_Click);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new System.Drawing.Size(200, 6);
			// 
			// highlightURLsToolStripMenuItem
			// 
			this.highlightURLsToolStripMenuItem.Checked = true;
			this.highlightURLsToolStripMenuItem.CheckOnClick = true;
			this.highlightURLsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.highlightURLsToolStripMenuItem.Name = "highlightURLsToolStripMenuItem";
			this.highlightURLsToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.highlightURLsToolStripMenuItem.Text = "Highlight URLs";
			this.highlightURLsToolStripMenuItem.Click += new System.EventHandler(this.highlightURLsToolStripMenuItem_Click);
			// 
			// showRTFCodeToolStripMenuItem
			// 
			this.showRTFCodeToolStripMenuItem.CheckOnClick = true;
			this.showRTFCodeToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.showRTFCodeToolStripMenuItem.Name = "showRTFCodeToolStripMenuItem";
			this.showRTFCodeToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.showRTFCodeToolStripMenuItem.Text = "Show RTF Code";
			this.showRTFCodeToolStripMenuItem.Click += new System.EventHandler(this.showRTFCodeToolStripMenuItem_Click);
			// 
			// timeMenu
			// 
			this.timeMenu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.timeMenu.AutoSize = false;
			this.timeMenu.BackColor = System.Drawing.SystemColors.Control;
			this.timeMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("timeMenu.BackgroundImage")));
			this.timeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.turnOffClockToolStripMenuItem,
            this.toolStripMenuItem10,
            this.insertTimeToolStripMenuItem,
            this.insertLongTimeToolStripMenuItem,
            this.toolStripMenuItem30,
            this.insertDateToolStripMenuItem,
            this.insertLongDateToolStripMenuItem,
            this.toolStripMenuItem29,
            this.insertDatetimeToolStripMenuItem1,
            this.insertLongDateTimeToolStripMenuItem});
			this.timeMenu.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.timeMenu.ForeColor = System.Drawing.Color.Orange;
			this.timeMenu.Name = "timeMenu";
			this.timeMenu.Size = new System.Drawing.Size(46, 20);
			this.timeMenu.Text = "23:59";
			this.timeMenu.MouseLeave += new System.EventHandler(this.timeMenu_MouseLeave);
			this.timeMenu.MouseHover += new System.EventHandler(this.timeMenu_MouseHover);
			// 
			// turnOffClockToolStripMenuItem
			// 
			this.turnOffClockToolStripMenuItem.Name = "turnOffClockToolStripMenuItem";
			this.turnOffClockToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.turnOffClockToolStripMenuItem.Text = "Turn Off Clock";
			this.turnOffClockToolStripMenuItem.Click += new System.EventHandler(this.turnOffClockToolStripMenuItem_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(223, 6);
			// 
			// insertTimeToolStripMenuItem
			// 
			this.insertTimeToolStripMenuItem.Name = "insertTimeToolStripMenuItem";
			this.insertTimeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Alt)));
			this.insertTimeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.insertTimeToolStripMenuItem.Text = "Insert Time";
			this.insertTimeToolStripMenuItem.Click += new System.EventHandler(this.insertTimeToolStripMenuItem_Click);
			// 
			// insertLongTimeToolStripMenuItem
			// 
			this.insertLongTimeToolStripMenuItem.Name = "insertLongTimeToolStripMenuItem";
			this.insertLongTimeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Alt)));
			this.insertLongTimeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.insertLongTimeToolStripMenuItem.Text = "Insert Long Time";
			this.insertLongTimeToolStripMenuItem.Click += new System.EventHandler(this.insertLongTimeToolStripMenuItem_Click);
			// 
			// toolStripMenuItem30
			// 
			this.toolStripMenuItem30.Name = "toolStripMenuItem30";
			this.toolStripMenuItem30.Size = new System.Drawing.Size(223, 6);
			// 
			// insertDateToolStripMenuItem
			// 
			this.insertDateToolStripMenuItem.Name = "insertDateToolStripMenuItem";
			this.insertDateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
			this.insertDateToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.insertDateToolStripMenuItem.Text = "Insert Date";
			this.insertDateToolStripMenuItem.Click += new System.EventHandler(this.insertDateToolStripMenuItem_Click);
			// 
			// insertLongDateToolStripMenuItem
			// 
			this.insertLongDateToolStripMenuItem.Name = "insertLongDateToolStripMenuItem";
			this.insertLongDateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control)));
			this.insertLongDateToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.insertLongDateToolStripMenuItem.Text = "Insert Long Date";
			this.insertLongDateToolStripMenuItem.Click += new System.EventHandler(this.insertLongDateToolStripMenuItem_Click);
			// 
			// toolStripMenuItem29
			// 
			this.toolStripMenuItem29.Name = "toolStripMenuItem29";
			this.toolStripMenuItem29.Size = new System.Drawing.Size(223, 6);
			// 
			// insertDatetimeToolStripMenuItem1
			// 
			this.insertDatetimeToolStripMenuItem1.Name = "insertDatetimeToolStripMenuItem1";
			this.insertDatetimeToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5)));
			this.insertDatetimeToolStripMenuItem1.Size = new System.Drawing.Size(226, 22);
			this.insertDatetimeToolStripMenuItem1.Text = "Insert Date/Time";
			this.insertDatetimeToolStripMenuItem1.Click += new System.EventHandler(this.insertDatetimeToolStripMenuItem1_Click);
			// 
			// insertLongDateTimeToolStripMenuItem
			// 
			this.insertLongDateTimeToolStripMenuItem.Name = "insertLongDateTimeToolStripMenuItem";
			this.insertLongDateTimeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6)));
			this.insertLongDateTimeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.insertLongDateTimeToolStripMenuItem.Text = "Insert Long Date+Time";
			this.insertLongDateTimeToolStripMenuItem.Click += new System.EventHandler(this.insertLongDateTimeToolStripMenuItem_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.showClockToolStripMenuItem,
            this.alwaysOnTopToolStripMenuItem,
            this.toolStripMenuItem34,
            this.toggleSheetlistToolStripMenuItem,
            this.fullScreenToolStripMenuItem,
            this.textOnlyToolStripMenuItem,
            this.textOnlyToolbarToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.viewToolStripMenuItem.Text = "View";
			this.viewToolStripMenuItem.DropDownOpening += new System.EventHandler(this.viewToolStripMenuItem_DropDownOpening);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(225, 6);
			// 
			// showClockToolStripMenuItem
			// 
			this.showClockToolStripMenuItem.Checked = true;
			this.showClockToolStripMenuItem.CheckOnClick = true;
			this.showClockToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showClockToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.showClockToolStripMenuItem.Name = "showClockToolStripMenuItem";
			this.showClockToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.showClockToolStripMenuItem.Text = "Show Clock";
			this.showClockToolStripMenuItem.Click += new System.EventHandler(this.showClockToolStripMenuItem_Click);
			// 
			// alwaysOnTopToolStripMenuItem
			// 
			this.alwaysOnTopToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.alwaysOnTopToolStripMenuItem.Name = "alwaysOnTopToolStripMenuItem";
			this.alwaysOnTopToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Space)
						| System.Windows.Forms.Keys.Alt)));
			this.alwaysOnTopToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.alwaysOnTopToolStripMenuItem.Text = "Always On Top";
			this.alwaysOnTopToolStripMenuItem.Click += new System.EventHandler(this.alwaysOnTopToolStripMenuItem_Click);
			// 
			// toolStripMenuItem34
			// 
			this.toolStripMenuItem34.Name = "toolStripMenuItem34";
			this.toolStripMenuItem34.Size = new System.Drawing.Size(225, 6);
			// 
			// toggleSheetlistToolStripMenuItem
			// 
			this.toggleSheetlistToolStripMenuItem.Name = "toggleSheetlistToolStripMenuItem";
			this.toggleSheetlistToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10)));
			this.toggleSheetlistToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.toggleSheetlistToolStripMenuItem.Text = "Toggle Sheetlist";
			this.toggleSheetlistToolStripMenuItem.Click += new System.EventHandler(this.toggleSheetlistToolStripMenuItem_Click);
			// 
			// fullScreenToolStripMenuItem
			// 
			this.fullScreenToolStripMenuItem.Name = "fullScreenToolStripMenuItem";
			this.fullScreenToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11)));
			this.fullScreenToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.fullScreenToolStripMenuItem.Text = "Full Screen";
			this.fullScreenToolStripMenuItem.Click += new System.EventHandler(this.fullScreenToolStripMenuItem_Click);
			// 
			// textOnlyToolStripMenuItem
			// 
			this.textOnlyToolStripMenuItem.Name = "textOnlyToolStripMenuItem";
			this.textOnlyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12)));
			this.textOnlyToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.textOnlyToolStripMenuItem.Text = "Text Only";
			this.textOnlyToolStripMenuItem.Click += new System.EventHandler(this.textOnlyToolStripMenuItem_Click);
			// 
			// textOnlyToolbarToolStripMenuItem
			// 
			this.textOnlyToolbarToolStripMenuItem.Name = "textOnlyToolbarToolStripMenuItem";
			this.textOnlyToolbarToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F12 | System.Windows.Forms.Keys.Control)));
			this.textOnlyToolbarToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
			this.textOnlyToolbarToolStripMenuItem.Text = "Text Only - Toolbar";
			this.textOnlyToolbarToolStripMenuItem.Visible = false;
			this.textOnlyToolbarToolStripMenuItem.Click += new System.EventHandler(this.textOnlyToolStripMenuItem_Click);
			// 
			// encryptionToolStripMenuItem
			// 
			this.encryptionToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.encryptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.encryptSheetToolStripMenuItem,
            this.decryptSheetToolStripMenuItem,
            this.toolStripMenuItem15,
            this.decryptSheetCompletelyToolStripMenuItem});
			this.encryptionToolStripMenuItem.Name = "encryptionToolStripMenuItem";
			this.encryptionToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
			this.encryptionToolStripMenuItem.Text = "Encryption";
			// 
			// encryptSheetToolStripMenuItem
			// 
			this.encryptSheetToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.encryptSheetToolStripMenuItem.Enabled = false;
			this.encryptSheetToolStripMenuItem.Name = "encryptSheetToolStripMenuItem";
			this.encryptSheetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control)));
			this.encryptSheetToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.encryptSheetToolStripMenuItem.Text = "Encrypt";
			this.encryptSheetToolStripMenuItem.Click += new System.EventHandler(this.encryptSheetToolStripMenuItem_Click);
			// 
			// decryptSheetToolStripMenuItem
			// 
			this.decryptSheetToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.decryptSheetToolStripMenuItem.Enabled = false;
			this.decryptSheetToolStripMenuItem.Name = "decryptSheetToolStripMenuItem";
			this.decryptSheetToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F10 | System.Windows.Forms.Keys.Control)));
			this.decryptSheetToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.decryptSheetToolStripMenuItem.Text = "Decrypt For Now";
			this.decryptSheetToolStripMenuItem.Click += new System.EventHandler(this.decryptSheetToolStripMenuItem_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(226, 6);
			// 
			// decryptSheetCompletelyToolStripMenuItem
			// 
			this.decryptSheetCompletelyToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.decryptSheetCompletelyToolStripMenuItem.Enabled = false;
			this.decryptSheetCompletelyToolStripMenuItem.Name = "decryptSheetCompletelyToolStripMenuItem";
			this.decryptSheetCompletelyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F11 | System.Windows.Forms.Keys.Control)));
			this.decryptSheetCompletelyToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.decryptSheetCompletelyToolStripMenuItem.Text = "Decrypt Completely";
			this.decryptSheetCompletelyToolStripMenuItem.Click += new System.EventHandler(this.decryptSheetCompletelyToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpToolStripMenuItem,
            this.aboutJessamineToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// showHelpToolStripMenuItem
			// 
			this.showHelpToolStripMenuItem.Name = "showHelpToolStripMenuItem";
			this.showHelpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1)));
			this.showHelpToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.showHelpToolStripMenuItem.Text = "Show Help";
			this.showHelpToolStripMenuItem.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
			// 
			// aboutJessamineToolStripMenuItem
			// 
			this.aboutJessamineToolStripMenuItem.Name = "aboutJessamineToolStripMenuItem";
			this.aboutJessamineToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
			this.aboutJessamineToolStripMenuItem.Text = "About Jessamine";
			this.aboutJessamineToolStripMenuItem.Click += new System.EventHandler(this.aboutJessamineToolStripMenuItem_Click);
			// 
			// versionToolStripMenuItem
			// 
			this.versionToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.versionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesNowToolStripMenuItem,
            this.checkForUpdatesOnStartupToolStripMenuItem});
			this.versionToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
			this.versionToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
			this.versionToolStripMenuItem.Text = "Version";
			this.versionToolStripMenuItem.DropDownOpening += new System.EventHandler(this.versionToolStripMenuItem_DropDownOpening);
			// 
			// checkForUpdatesNowToolStripMenuItem
			// 
			this.checkForUpdatesNowToolStripMenuItem.Name = "checkForUpdatesNowToolStripMenuItem";
			this.checkForUpdatesNowToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.checkForUpdatesNowToolStripMenuItem.Text = "Check For Updates Now";
			this.checkForUpdatesNowToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesNowToolStripMenuItem_Click);
			// 
			// checkForUpdatesOnStartupToolStripMenuItem
			// 
			this.checkForUpdatesOnStartupToolStripMenuItem.CheckOnClick = true;
			this.checkForUpdatesOnStartupToolStripMenuItem.Name = "checkForUpdatesOnStartupToolStripMenuItem";
			this.checkForUpdatesOnStartupToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
			this.checkForUpdatesOnStartupToolStripMenuItem.Text = "Check For Updates On Startup";
			this.checkForUpdatesOnStartupToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesOnStartupToolStripMenuItem_Click);
			// 
			// standardTools
			// 
			this.standardTools.Dock = System.Windows.Forms.DockStyle.None;
			this.standardTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator3,
            this.undoButton,
            this.redoButton,
            this.toolStripSeparator9,
            this.alwaysOnTopButton,
            this.optionsToolStripButton,
            this.helpToolStripButton});
			this.standardTools.Location = new System.Drawing.Point(3, 24);
			this.standardTools.Name = "standardTools";
			this.standardTools.Size = new System.Drawing.Size(306, 25);
			this.standardTools.TabIndex = 1;
			// 
			// newToolStripButton
			// 
			this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
			this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newToolStripButton.Name = "newToolStripButton";
			this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.newToolStripButton.Text = "&New Sheet";
			this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
			// 
			// openToolStripButton
			// 
			this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
			this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openToolStripButton.Name = "openToolStripButton";
			this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.openToolStripButton.Text = "&Open Files";
			this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
			// 
			// saveToolStripButton
			// 
			this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
			this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveToolStripButton.Name = "saveToolStripButton";
			this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.saveToolStripButton.Text = "&Save Jotter";
			this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
			// 
			// printToolStripButton
			// 
			this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.printToolStripButton.Enabled = false;
			this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
			this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.printToolStripButton.Name = "printToolStripButton";
			this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.printToolStripButton.Text = "&Print Sheet";
			this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
			// 
			// toolStripSeparator
			// 
			this.toolStripSeparator.Name = "toolStripSeparator";
			this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
			// 
			// cutToolStripButton
			// 
			this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cutToolStripButton.Enabled = false;
			this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
			this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cutToolStripButton.Name = "cutToolStripButton";
			this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.cutToolStripButton.Text = "C&ut";
			this.cutToolStripButton.Click += new System.EventHandler(this.cutToolStripButton_Click);
			// 
			// copyToolStripButton
			// 
			this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.copyToolStripButton.Enabled = false;
			this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
			this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.copyToolStripButton.Name = "copyToolStripButton";
			this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.copyToolStripButton.Text = "&Copy";
			this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
			// 
			// pasteToolStripButton
			// 
			this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pasteToolStripButton.Enabled = false;
			this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
			this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteToolStripButton.Name = "pasteToolStripButton";
			this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.pasteToolStripButton.Text = "&Paste";
			this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// undoButton
			// 
			this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.undoButton.Enabled = false;
			this.undoButton.Image = ((System.Drawing.Image)(resources.GetObject("undoButton.Image")));
			this.undoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.undoButton.Name = "undoButton";
			this.undoButton.Size = new System.Drawing.Size(23, 22);
			this.undoButton.Text = "Undo";
			this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
			// 
			// redoButton
			// 
			this.redoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.redoButton.Enabled = false;
			this.redoButton.Image = ((System.Drawing.Image)(resources.GetObject("redoButton.Image")));
			this.redoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.redoButton.Name = "redoButton";
			this.redoButton.Size = new System.Drawing.Size(23, 22);
			this.redoButton.Text = "Redo";
			this.redoButton.Click += new System.EventHandler(this.redoButton_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
			// 
			// alwaysOnTopButton
			// 
			this.alwaysOnTopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.alwaysOnTopButton.Image = ((System.Drawing.Image)(resources.GetObject("alwaysOnTopButton.Image")));
			this.alwaysOnTopButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.alwaysOnTopButton.Name = "alwaysOnTopButton";
			this.alwaysOnTopButton.Size = new System.Drawing.Size(23, 22);
			this.alwaysOnTopButton.Text = "Always On Top";
			this.alwaysOnTopButton.Click += new System.EventHandler(this.alwaysOnTopButton_Click);
			// 
			// optionsToolStripButton
			// 
			this.optionsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.optionsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("optionsToolStripButton.Image")));
			this.optionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.optionsToolStripButton.Name = "optionsToolStripButton";
			this.optionsToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.optionsToolStripButton.Text = "Options";
			this.optionsToolStripButton.Click += new System.EventHandler(this.optionsToolStripButton_Click);
			// 
			// helpToolStripButton
			// 
			this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
			this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.helpToolStripButton.Name = "helpToolStripButton";
			this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
			this.helpToolStripButton.Text = "Show He&lp";
			this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
			// 
			// formatTools
			// 
			this.formatTools.Dock = System.Windows.Forms.DockStyle.None;
			this.formatTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.leftAlignment,
            this.centerAlignment,
            this.rightAlignment,
            this.justifyAlignment,
            this.toolStripSeparator6,
            this.listingButton,
            this.numberingButton,
            this.listCharDropDown,
            this.toolStripSeparator4,
            this.wordWrapButton,
            this.findButton,
            this.zoom});
			this.formatTools.Location = new System.Drawing.Point(3, 49);
			this.formatTools.Name = "formatTools";
			this.formatTools.Size = new System.Drawing.Size(278, 25);
			this.formatTools.TabIndex = 5;
			this.formatTools.GotFocus += new System.EventHandler(this.toolbar_GotFocus);
			// 
			// leftAlignment
			// 
			this.leftAlignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.leftAlignment.Enabled = false;
			this.leftAlignment.Image = ((System.Drawing.Image)(resources.GetObject("leftAlignment.Image")));
			this.leftAlignment.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.leftAlignment.Name = "leftAlignment";
			this.leftAlignment.Size = new System.Drawing.Size(23, 22);
			this.leftAlignment.Text = "Align Left";
			this.leftAlignment.Click += new System.EventHandler(this.leftAlignment_Click);
			// 
			// centerAlignment
			// 
			this.centerAlignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.centerAlignment.Enabled = false;
			this.centerAlignment.Image = ((System.Drawing.Image)(resources.GetObject("centerAlignment.Image")));
			this.centerAlignment.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.centerAlignment.Name = "centerAlignment";
			this.centerAlignment.Size = new System.Drawing.Size(23, 22);
			this.centerAlignment.Text = "Align Center";
			this.centerAlignment.Click += new System.EventHandler(this.centerAlignment_Click);
			// 
			// rightAlignment
			// 
			this.rightAlignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.rightAlignment.Enabled = false;
			this.rightAlignment.Image = ((System.Drawing.Image)(resources.GetObject("rightAlignment.Image")));
			this.rightAlignment.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.rightAlignment.Name = "rightAlignment";
			this.rightAlignment.Size = new System.Drawing.Size(23, 22);
			this.rightAlignment.Text = "Align Right";
			this.rightAlignment.Click += new System.EventHandler(this.rightAlignment_Click);
			// 
			// justifyAlignment
			// 
			this.justifyAlignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.justifyAlignment.Enabled = false;
			this.justifyAlignment.Image = ((System.Drawing.Image)(resources.GetObject("justifyAlignment.Image")));
			this.justifyAlignment.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.justifyAlignment.Name = "justifyAlignment";
			this.justifyAlignment.Size = new System.Drawing.Size(23, 22);
			this.justifyAlignment.Text = "Justify";
			this.justifyAlignment.Click += new System.EventHandler(this.justifyAlignment_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// listingButton
			// 
			this.listingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.listingButton.Enabled = false;
			this.listingButton.Image = ((System.Drawing.Image)(resources.GetObject("listingButton.Image")));
			this.listingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.listingButton.Name = "listingButton";
			this.listingButton.Size = new System.Drawing.Size(23, 22);
			this.listingButton.Text = "List";
			this.listingButton.Click += new System.EventHandler(this.listingButton_Click);
			// 
			// numberingButton
			// 
			this.numberingButton.CheckOnClick = true;
			this.numberingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.numberingButton.Enabled = false;
			this.numberingButton.Image = ((System.Drawing.Image)(resources.GetObject("numberingButton.Image")));
			this.numberingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.numberingButton.Name = "numberingButton";
			this.numberingButton.Size = new System.Drawing.Size(23, 22);
			this.numberingButton.Text = "Custom List";
			this.numberingButton.Click += new System.EventHandler(this.numberingButton_Click);
			// 
			// listCharDropDown
			// 
			this.listCharDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
			this.listCharDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listChar,
            this.toolStripMenuItem27,
            this.resetToToolStripMenuItem});
			this.listCharDropDown.Image = ((System.Drawing.Image)(resources.GetObject("listCharDropDown.Image")));
			this.listCharDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.listCharDropDown.Name = "listCharDropDown";
			this.listCharDropDown.Size = new System.Drawing.Size(13, 22);
			this.listCharDropDown.Text = "Custom List Character";
			// 
			// listChar
			// 
			this.listChar.Name = "listChar";
			this.listChar.Size = new System.Drawing.Size(80, 21);
			this.listChar.Text = "#.";
			this.listChar.ToolTipText = "The character used for listing with the Custom List.\r\nStart with # for numbering" +
    ".";
			// 
			// toolStripMenuItem27
			// 
			this.toolStripMenuItem27.Name = "toolStripMenuItem27";
			this.toolStripMenuItem27.Size = new System.Drawing.Size(144, 6);
			// 
			// resetToToolStripMenuItem
			// 
			this.resetToToolStripMenuItem.Name = "resetToToolStripMenuItem";
			this.resetToToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
			this.resetToToolStripMenuItem.Text = "Reset To \'#.\'";
			this.resetToToolStripMenuItem.Click += new System.EventHandler(this.resetToToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// wordWrapButton
			// 
			this.wordWrapButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.wordWrapButton.Enabled = false;
			this.wordWrapButton.Image = ((System.Drawing.Image)(resources.GetObject("wordWrapButton.Image")));
			this.wordWrapButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.wordWrapButton.Name = "wordWrapButton";
			this.wordWrapButton.Size = new System.Drawing.Size(23, 22);
			this.wordWrapButton.Text = "Word Wrap";
			this.wordWrapButton.Click += new System.EventHandler(this.wordWrapButton_Click);
			// 
			// findButton
			// 
			this.findButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.findButton.Enabled = false;
			this.findButton.Image = ((System.Drawing.Image)(resources.GetObject("findButton.Image")));
			this.findButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.findButton.Name = "findButton";
			this.findButton.Size = new System.Drawing.Size(23, 22);
			this.findButton.Text = "Find And Replace";
			this.findButton.Click += new System.EventHandler(this.findButton_Click);
			// 
			// zoom
			// 
			this.zoom.AutoSize = false;
			this.zoom.Enabled = false;
			this.zoom.Items.AddRange(new object[] {
            "600 %",
            "400 %",
            "250 %",
            "200 %",
            "150 %",
            "125 %",
            "100 %",
            "75 %",
            "50 %",
            "25 %"});
			this.zoom.Name = "zoom";
			this.zoom.Size = new System.Drawing.Size(55, 21);
			this.zoom.Text = "100 %";
			this.zoom.ToolTipText = "Text zoom";
			this.zoom.TextChanged += new System.EventHandler(this.zoom_TextChanged);
			// 
			// calculatorTools
			// 
			this.calculatorTools.Dock = System.Windows.Forms.DockStyle.None;
			this.calculatorTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCalculatorSheet,
            this.lockCalcMode,
            this.toolStripSeparator8,
            this.doMath,
            this.doMath2,
            this.toolStripSeparator1,
            this.addSquare,
            this.addRoot,
            this.addPI,
            this.toolStripSeparator12,
            this.insertBraces,
            this.functionDropDownButton,
            this.decimals,
            this.degRadBtn,
            this.toolStripSeparator11,
            this.sortAscending,
            this.sortDescending,
            this.randomNumber});
			this.calculatorTools.Location = new System.Drawing.Point(3, 74);
			this.calculatorTools.Name = "calculatorTools";
			this.calculatorTools.Size = new System.Drawing.Size(420, 25);
			this.calculatorTools.TabIndex = 3;
			this.calculatorTools.GotFocus += new System.EventHandler(this.toolbar_GotFocus);
			// 
			// addCalculatorSheet
			// 
			this.addCalculatorSheet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addCalculatorSheet.Image = ((System.Drawing.Image)(resources.GetObject("addCalculatorSheet.Image")));
			this.addCalculatorSheet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addCalculatorSheet.Name = "addCalculatorSheet";
			this.addCalculatorSheet.Size = new System.Drawing.Size(23, 22);
			this.addCalculatorSheet.Text = "CalcSheet";
			this.addCalculatorSheet.Click += new System.EventHandler(this.addCalculatorSheet_Click);
			// 
			// lockCalcMode
			// 
			this.lockCalcMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.lockCalcMode.Enabled = false;
			this.lockCalcMode.Image = ((System.Drawing.Image)(resources.GetObject("lockCalcMode.Image")));
			this.lockCalcMode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.lockCalcMode.Name = "lockCalcMode";
			this.lockCalcMode.Size = new System.Drawing.Size(23, 22);
			this.lockCalcMode.Text = "Lock Calculator";
			this.lockCalcMode.CheckedChanged += new System.EventHandler(this.lockCalcMode_CheckedChanged);
			this.lockCalcMode.Click += new System.EventHandler(this.lockCalcMode_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// doMath
			// 
			this.doMath.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.doMath.Enabled = false;
			this.doMath.Image = ((System.Drawing.Image)(resources.GetObject("doMath.Image")));
			this.doMath.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.doMath.Name = "doMath";
			this.doMath.Size = new System.Drawing.Size(23, 22);
			this.doMath.Text = "Calculate";
			this.doMath.Click += new System.EventHandler(this.doMath_Click);
			// 
			// doMath2
			// 
			this.doMath2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.doMath2.Enabled = false;
			this.doMath2.Image = ((System.Drawing.Image)(resources.GetObject("doMath2.Image")));
			this.doMath2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.doMath2.Name = "doMath2";
			this.doMath2.Size = new System.Drawing.Size(23, 22);
			this.doMath2.Text = "Calculate And Overwrite";
			this.doMath2.Click += new System.EventHandler(this.doMath2_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// addSquare
			// 
			this.addSquare.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addSquare.Enabled = false;
			this.addSquare.Image = ((System.Drawing.Image)(resources.GetObject("addSquare.Image")));
			this.addSquare.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addSquare.Name = "addSquare";
			this.addSquare.Size = new System.Drawing.Size(23, 22);
			this.addSquare.Text = "Square";
			this.addSquare.Click += new System.EventHandler(this.addSquare_Click);
			// 
			// addRoot
			// 
			this.addRoot.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addRoot.Enabled = false;
			this.addRoot.Image = ((System.Drawing.Image)(resources.GetObject("addRoot.Image")));
			this.addRoot.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addRoot.Name = "addRoot";
			this.addRoot.Size = new System.Drawing.Size(23, 22);
			this.addRoot.Text = "Square Root";
			this.addRoot.Click += new System.EventHandler(this.addRoot_Click);
			// 
			// addPI
			// 
			this.addPI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.addPI.Enabled = false;
			this.addPI.Image = ((System.Drawing.Image)(resources.GetObject("addPI.Image")));
			this.addPI.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.addPI.Name = "addPI";
			this.addPI.Size = new System.Drawing.Size(23, 22);
			this.addPI.Text = "Insert Pi";
			this.addPI.Click += new System.EventHandler(this.addPI_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
			// 
			// insertBraces
			// 
			this.insertBraces.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.insertBraces.Enabled = false;
			this.insertBraces.Image = ((System.Drawing.Image)(resources.GetObject("insertBraces.Image")));
			this.insertBraces.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.insertBraces.Name = "insertBraces";
			this.insertBraces.Size = new System.Drawing.Size(23, 22);
			this.insertBraces.Text = "Insert Braces";
			this.insertBraces.Click += new System.EventHandler(this.insertBraces_Click);
			// 
			// functionDropDownButton
			// 
			this.functionDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.functionDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trigonometricToolStripMenuItem,
            this.logarithmicToolStripMenuItem,
            this.angleToolStripMenuItem,
            this.roundToolStripMenuItem,
            this.randomGeneratorToolStripMenuItem,
            this.miscellaneousToolStripMenuItem,
            this.specialToolStripMenuItem});
			this.functionDropDownButton.Enabled = false;
			this.functionDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("functionDropDownButton.Image")));
			this.functionDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.functionDropDownButton.Name = "functionDropDownButton";
			this.functionDropDownButton.Size = new System.Drawing.Size(29, 22);
			this.functionDropDownButton.Text = "Mathematical Functions";
			// 
			// trigonometricToolStripMenuItem
			// 
			this.trigonometricToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sinxToolStripMenuItem,
            this.cosxToolStripMenuItem,
            this.tanxToolStripMenuItem,
            this.toolStripMenuItem26,
            this.aSinxToolStripMenuItem,
            this.aCosxToolStripMenuItem,
            this.aTanxToolStripMenuItem,
            this.toolStripMenuItem28,
            this.sinhxToolStripMenuItem,
            this.coshxToolStripMenuItem,
            this.tanhxToolStripMenuItem,
            this.toolStripMenuItem33,
            this.aSinhxToolStripMenuItem,
            this.aCoshxToolStripMenuItem,
            this.aTanhxToolStripMenuItem});
			this.trigonometricToolStripMenuItem.Name = "trigonometricToolStripMenuItem";
			this.trigonometricToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.trigonometricToolStripMenuItem.Text = "Trigonometric";
			// 
			// sinxToolStripMenuItem
			// 
			this.sinxToolStripMenuItem.Name = "sinxToolStripMenuItem";
			this.sinxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.sinxToolStripMenuItem.Text = "Sin(x)   (Sine)";
			this.sinxToolStripMenuItem.Click += new System.EventHandler(this.sinxToolStripMenuItem_Click);
			// 
			// cosxToolStripMenuItem
			// 
			this.cosxToolStripMenuItem.Name = "cosxToolStripMenuItem";
			this.cosxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.cosxToolStripMenuItem.Text = "Cos(x)   (Cosine)";
			this.cosxToolStripMenuItem.Click += new System.EventHandler(this.cosxToolStripMenuItem_Click);
			// 
			// tanxToolStripMenuItem
			// 
			this.tanxToolStripMenuItem.Name = "tanxToolStripMenuItem";
			this.tanxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.tanxToolStripMenuItem.Text = "Tan(x)   (Tangent)";
			this.tanxToolStripMenuItem.Click += new System.EventHandler(this.tanxToolStripMenuItem_Click);
			// 
			// toolStripMenuItem26
			// 
			this.toolStripMenuItem26.Name = "toolStripMenuItem26";
			this.toolStripMenuItem26.Size = new System.Drawing.Size(230, 6);
			// 
			// aSinxToolStripMenuItem
			// 
			this.aSinxToolStripMenuItem.Name = "aSinxToolStripMenuItem";
			this.aSinxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.aSinxToolStripMenuItem.Text = "ASin(x)   (Arc Sine)";
			this.aSinxToolStripMenuItem.Click += new System.EventHandler(this.aSinxToolStripMenuItem_Click);
			// 
			// aCosxToolStripMenuItem
			// 
			this.aCosxToolStripMenuItem.Name = "aCosxToolStripMenuItem";
			this.aCosxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.aCosxToolStripMenuItem.Text = "ACos(x)   (Arc Cosine)";
			this.aCosxToolStripMenuItem.Click += new System.EventHandler(this.aCosxToolStripMenuItem_Click);
			// 
			// aTanxToolStripMenuItem
			// 
			this.aTanxToolStripMenuItem.Name = "aTanxToolStripMenuItem";
			this.aTanxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.aTanxToolStripMenuItem.Text = "ATan(x)   (Arc Tangent)";
			this.aTanxToolStripMenuItem.Click += new System.EventHandler(this.aTanxToolStripMenuItem_Click);
			// 
			// toolStripMenuItem28
			// 
			this.toolStripMenuItem28.Name = "toolStripMenuItem28";
			this.toolStripMenuItem28.Size = new System.Drawing.Size(230, 6);
			// 
			// sinhxToolStripMenuItem
			// 
			this.sinhxToolStripMenuItem.Name = "sinhxToolStripMenuItem";
			this.sinhxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.sinhxToolStripMenuItem.Text = "Sinh(x)   (Hyperbolic Sine)";
			this.sinhxToolStripMenuItem.Click += new System.EventHandler(this.sinhxToolStripMenuItem_Click);
			// 
			// coshxToolStripMenuItem
			// 
			this.coshxToolStripMenuItem.Name = "coshxToolStripMenuItem";
			this.coshxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.coshxToolStripMenuItem.Text = "Cosh(x)   (Hyperbolic Cosine)";
			this.coshxToolStripMenuItem.Click += new System.EventHandler(this.coshxToolStripMenuItem_Click);
			// 
			// tanhxToolStripMenuItem
			// 
			this.tanhxToolStripMenuItem.Name = "tanhxToolStripMenuItem";
			this.tanhxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.tanhxToolStripMenuItem.Text = "Tanh(x)   (Hyperbolic Tangent)";
			this.tanhxToolStripMenuItem.Click += new System.EventHandler(this.tanhxToolStripMenuItem_Click);
			// 
			// toolStripMenuItem33
			// 
			this.toolStripMenuItem33.Name = "toolStripMenuItem33";
			this.toolStripMenuItem33.Size = new System.Drawing.Size(230, 6);
			// 
			// aSinhxToolStripMenuItem
			// 
			this.aSinhxToolStripMenuItem.Name = "aSinhxToolStripMenuItem";
			this.aSinhxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.aSinhxToolStripMenuItem.Text = "ASinh(x)   (Arc Hyp. Sine)";
			this.aSinhxToolStripMenuItem.Click += new System.EventHandler(this.aSinhxToolStripMenuItem_Click);
			// 
			// aCoshxToolStripMenuItem
			// 
			this.aCoshxToolStripMenuItem.Name = "aCoshxToolStripMenuItem";
			this.aCoshxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.aCoshxToolStripMenuItem.Text = "ACosh(x)   (Arc Hyp. Cosine)";
			this.aCoshxToolStripMenuItem.Click += new System.EventHandler(this.aCoshxToolStripMenuItem_Click);
			// 
			// aTanhxToolStripMenuItem
			// 
			this.aTanhxToolStripMenuItem.Name = "aTanhxToolStripMenuItem";
			this.aTanhxToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.aTanhxToolStripMenuItem.Text = "ATanh(x)   (Arc Hyp. Tangent)";
			this.aTanhxToolStripMenuItem.Click += new System.EventHandler(this.aTanhxToolStripMenuItem_Click);
			// 
			// logarithmicToolStripMenuItem
			// 
			this.logarithmicToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logxToolStripMenuItem,
            this.lnxToolStripMenuItem,
            this.logxbaseToolStripMenuItem});
			this.logarithmicToolStripMenuItem.Name = "logarithmicToolStripMenuItem";
			this.logarithmicToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.logarithmicToolStripMenuItem.Text = "Logarithmic";
			// 
			// logxToolStripMenuItem
			// 
			this.logxToolStripMenuItem.Name = "logxToolStripMenuItem";
			this.logxToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.logxToolStripMenuItem.Text = "Log(x)   (10 based)";
			this.logxToolStripMenuItem.Click += new System.EventHandler(this.logxToolStripMenuItem_Click);
			// 
			// lnxToolStripMenuItem
			// 
			this.lnxToolStripMenuItem.Name = "lnxToolStripMenuItem";
			this.lnxToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.lnxToolStripMenuItem.Text = "Ln(x)   (e based)";
			this.lnxToolStripMenuItem.Click += new System.EventHandler(this.lnxToolStripMenuItem_Click);
			// 
			// logxbaseToolStripMenuItem
			// 
			this.logxbaseToolStripMenuItem.Name = "logxbaseToolStripMenuItem";
			this.logxbaseToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.logxbaseToolStripMenuItem.Text = "Log(x;base)";
			this.logxbaseToolStripMenuItem.Click += new System.EventHandler(this.logxbaseToolStripMenuItem_Click);
			// 
			// angleToolStripMenuItem
			// 
			this.angleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.degxToolStripMenuItem,
            this.radxToolStripMenuItem,
            this.gradxToolStripMenuItem});
			this.angleToolStripMenuItem.Name = "angleToolStripMenuItem";
			this.angleToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.angleToolStripMenuItem.Text = "Angle Conversion";
			// 
			// degxToolStripMenuItem
			// 
			this.degxToolStripMenuItem.Name = "degxToolStripMenuItem";
			this.degxToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.degxToolStripMenuItem.Text = "Deg(x)   (Current to Degree)";
			this.degxToolStripMenuItem.Click += new System.EventHandler(this.degxToolStripMenuItem_Click);
			// 
			// radxToolStripMenuItem
			// 
			this.radxToolStripMenuItem.Name = "radxToolStripMenuItem";
			this.radxToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.radxToolStripMenuItem.Text = "Rad(x)   (Current to Radial)";
			this.radxToolStripMenuItem.Click += new System.EventHandler(this.radxToolStripMenuItem_Click);
			// 
			// gradxToolStripMenuItem
			// 
			this.gradxToolStripMenuItem.Name = "gradxToolStripMenuItem";
			this.gradxToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.gradxToolStripMenuItem.Text = "Grad(x)   (Current to Grad)";
			this.gradxToolStripMenuItem.Click += new System.EventHandler(this.gradxToolStripMenuItem_Click);
			// 
			// roundToolStripMenuItem
			// 
			this.roundToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.roundxToolStripMenuItem,
            this.roundxdecimalsToolStripMenuItem,
            this.floorxToolStripMenuItem,
            this.ceilingxToolStripMenuItem});
			this.roundToolStripMenuItem.Name = "roundToolStripMenuItem";
			this.roundToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.roundToolStripMenuItem.Text = "Round Number";
			// 
			// roundxToolStripMenuItem
			// 
			this.roundxToolStripMenuItem.Name = "roundxToolStripMenuItem";
			this.roundxToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.roundxToolStripMenuItem.Text = "Round(x)";
			this.roundxToolStripMenuItem.Click += new System.EventHandler(this.roundxToolStripMenuItem_Click);
			// 
			// roundxdecimalsToolStripMenuItem
			// 
			this.roundxdecimalsToolStripMenuItem.Name = "roundxdecimalsToolStripMenuItem";
			this.roundxdecimalsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.roundxdecimalsToolStripMenuItem.Text = "Round(x;decimals)";
			this.roundxdecimalsToolStripMenuItem.Click += new System.EventHandler(this.roundxdecimalsToolStripMenuItem_Click);
			// 
			// floorxToolStripMenuItem
			// 
			this.floorxToolStripMenuItem.Name = "floorxToolStripMenuItem";
			this.floorxToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.floorxToolStripMenuItem.Text = "Floor(x)";
			this.floorxToolStripMenuItem.Click += new System.EventHandler(this.floorxToolStripMenuItem_Click);
			// 
			// ceilingxToolStripMenuItem
			// 
			this.ceilingxToolStripMenuItem.Name = "ceilingxToolStripMenuItem";
			this.ceilingxToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.ceilingxToolStripMenuItem.Text = "Ceiling(x)";
			this.ceilingxToolStripMenuItem.Click += new System.EventHandler(this.ceilingxToolStripMenuItem_Click);
			// 
			// randomGeneratorToolStripMenuItem
			// 
			this.randomGeneratorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.randomToolStripMenuItem,
            this.randomMaxToolStripMenuItem,
            this.randomMinMaxToolStripMenuItem});
			this.randomGeneratorToolStripMenuItem.Name = "randomGeneratorToolStripMenuItem";
			this.randomGeneratorToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.randomGeneratorToolStripMenuItem.Text = "Random Generator";
			// 
			// randomToolStripMenuItem
			// 
			this.randomToolStripMenuItem.Name = "randomToolStripMenuItem";
			this.randomToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.randomToolStripMenuItem.Text = "Random()   (Real, [0;1))";
			this.randomToolStripMenuItem.Click += new System.EventHandler(this.randomToolStripMenuItem_Click);
			// 
			// randomMaxToolStripMenuItem
			// 
			this.randomMaxToolStripMenuItem.Name = "randomMaxToolStripMenuItem";
			this.randomMaxToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.randomMaxToolStripMenuItem.Text = "Random(max)   (Integer, [0;max))";
			this.randomMaxToolStripMenuItem.Click += new System.EventHandler(this.randomMaxToolStripMenuItem_Click);
			// 
			// randomMinMaxToolStripMenuItem
			// 
			this.randomMinMaxToolStripMenuItem.Name = "randomMinMaxToolStripMenuItem";
			this.randomMinMaxToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.randomMinMaxToolStripMenuItem.Text = "Random(min;max)   (Integer, [min;max])";
			this.randomMinMaxToolStripMenuItem.Click += new System.EventHandler(this.randomMinMaxToolStripMenuItem_Click);
			// 
			// miscellaneousToolStripMenuItem
			// 
			this.miscellaneousToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sqrtxToolStripMenuItem,
            this.cbrtxCubeRootToolStripMenuItem,
            this.expxToolStripMenuItem,
            this.absxToolStripMenuItem,
            this.toolStripMenuItem32,
            this.minxyToolStripMenuItem,
            this.maxxyToolStripMenuItem});
			this.miscellaneousToolStripMenuItem.Name = "miscellaneousToolStripMenuItem";
			this.miscellaneousToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.miscellaneousToolStripMenuItem.Text = "Miscellaneous";
			// 
			// sqrtxToolStripMenuItem
			// 
			this.sqrtxToolStripMenuItem.Name = "sqrtxToolStripMenuItem";
			this.sqrtxToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.sqrtxToolStripMenuItem.Text = "Sqrt(x)   (Square Root)";
			this.sqrtxToolStripMenuItem.Click += new System.EventHandler(this.sqrtxToolStripMenuItem_Click);
			// 
			// cbrtxCubeRootToolStripMenuItem
			// 
			this.cbrtxCubeRootToolStripMenuItem.Name = "cbrtxCubeRootToolStripMenuItem";
			this.cbrtxCubeRootToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.cbrtxCubeRootToolStripMenuItem.Text = "Cbrt(x)   (Cube Root)";
			this.cbrtxCubeRootToolStripMenuItem.Click += new System.EventHandler(this.cbrtxCubeRootToolStripMenuItem_Click);
			// 
			// expxToolStripMenuItem
			// 
			this.expxToolStripMenuItem.Name = "expxToolStripMenuItem";
			this.expxToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.expxToolStripMenuItem.Text = "Exp(x)   (e^(x))";
			this.expxToolStripMenuItem.Click += new System.EventHandler(this.expxToolStripMenuItem_Click);
			// 
			// absxToolStripMenuItem
			// 
			this.absxToolStripMenuItem.Name = "absxToolStripMenuItem";
			this.absxToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.absxToolStripMenuItem.Text = "Abs(x)    (Absolute value)";
			this.absxToolStripMenuItem.Click += new System.EventHandler(this.absxToolStripMenuItem_Click);
			// 
			// toolStripMenuItem32
			// 
			this.toolStripMenuItem32.Name = "toolStripMenuItem32";
			this.toolStripMenuItem32.Size = new System.Drawing.Size(205, 6);
			// 
			// minxyToolStripMenuItem
			// 
			this.minxyToolStripMenuItem.Name = "minxyToolStripMenuItem";
			this.minxyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.minxyToolStripMenuItem.Text = "Min(x;y)";
			this.minxyToolStripMenuItem.Click += new System.EventHandler(this.minxyToolStripMenuItem_Click);
			// 
			// maxxyToolStripMenuItem
			// 
			this.maxxyToolStripMenuItem.Name = "maxxyToolStripMenuItem";
			this.maxxyToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
			this.maxxyToolStripMenuItem.Text = "Max(x;y)";
			this.maxxyToolStripMenuItem.Click += new System.EventHandler(this.maxxyToolStripMenuItem_Click);
			// 
			// specialToolStripMenuItem
			// 
			this.specialToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.divRemxyToolStripMenuItem,
            this.signxToolStripMenuItem,
            this.toolStripMenuItem38,
            this.sumabcToolStripMenuItem,
            this.prodabcToolStripMenuItem});
			this.specialToolStripMenuItem.Name = "specialToolStripMenuItem";
			this.specialToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.specialToolStripMenuItem.Text = "Special";
			// 
			// divRemxyToolStripMenuItem
			// 
			this.divRemxyToolStripMenuItem.Name = "divRemxyToolStripMenuItem";
			this.divRemxyToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.divRemxyToolStripMenuItem.Text = "DivRem(x;y)   (Remainder of x/y)";
			this.divRemxyToolStripMenuItem.Click += new System.EventHandler(this.divRemxyToolStripMenuItem_Click);
			// 
			// signxToolStripMenuItem
			// 
			this.signxToolStripMenuItem.Name = "signxToolStripMenuItem";
			this.signxToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.signxToolStripMenuItem.Text = "Sign(x)";
			this.signxToolStripMenuItem.Click += new System.EventHandler(this.signxToolStripMenuItem_Click);
			// 
			// toolStripMenuItem38
			// 
			this.toolStripMenuItem38.Name = "toolStripMenuItem38";
			this.toolStripMenuItem38.Size = new System.Drawing.Size(242, 6);
			// 
			// sumabcToolStripMenuItem
			// 
			this.sumabcToolStripMenuItem.Name = "sumabcToolStripMenuItem";
			this.sumabcToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.sumabcToolStripMenuItem.Text = "Sum(abc)";
			this.sumabcToolStripMenuItem.ToolTipText = "Sum of the constants that start with abc";
			this.sumabcToolStripMenuItem.Click += new System.EventHandler(this.sumabcToolStripMenuItem_Click);
			// 
			// prodabcToolStripMenuItem
			// 
			this.prodabcToolStripMenuItem.Name = "prodabcToolStripMenuItem";
			this.prodabcToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
			this.prodabcToolStripMenuItem.Text = "Prod(abc)";
			this.prodabcToolStripMenuItem.ToolTipText = "Product of the constants that start with abc.";
			this.prodabcToolStripMenuItem.Click += new System.EventHandler(this.prodabcToolStripMenuItem_Click);
			// 
			// decimals
			// 
			this.decimals.Items.AddRange(new object[] {
            "Decimals: 0",
            "Decimals: 1",
            "Decimals: 2",
            "Decimals: 2!",
            "Decimals: 2!2",
            "Decimals: 3",
            "Decimals: 4",
            "Decimals: 4!",
            "Decimals: 4!2",
            "Decimals: 6",
            "Decimals: 8",
            "Decimals: 12",
            "Decimals: 15"});
			this.decimals.Margin = new System.Windows.Forms.Padding(0);
			this.decimals.MaxDropDownItems = 13;
			this.decimals.Name = "decimals";
			this.decimals.Size = new System.Drawing.Size(92, 25);
			this.decimals.Text = "Decimals: 4";
			this.decimals.ToolTipText = "Number of decimals\r\nFormat: <Fix>!<Floating>\r\n    or      <Fix>!\r\n    or      <Flo" +
    "ating>\r\n\r\nSee help for more info!";
			// 
			// degRadBtn
			// 
			this.degRadBtn.AutoSize = false;
			this.degRadBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.degRadBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.degreesToolStripMenuItem,
            this.radianToolStripMenuItem,
            this.gradToolStripMenuItem});
			this.degRadBtn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.degRadBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.degRadBtn.Name = "degRadBtn";
			this.degRadBtn.ShowDropDownArrow = false;
			this.degRadBtn.Size = new System.Drawing.Size(33, 22);
			this.degRadBtn.Text = "DEG";
			this.degRadBtn.ToolTipText = "Angle Mode";
			// 
			// degreesToolStripMenuItem
			// 
			this.degreesToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.degreesToolStripMenuItem.Name = "degreesToolStripMenuItem";
			this.degreesToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
			this.degreesToolStripMenuItem.Text = "Degree";
			this.degreesToolStripMenuItem.Click += new System.EventHandler(this.degreesToolStripMenuItem_Click);
			// 
			// radianToolStripMenuItem
			// 
			this.radianToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.radianToolStripMenuItem.Name = "radianToolStripMenuItem";
			this.radianToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
			this.radianToolStripMenuItem.Text = "Radian";
			this.radianToolStripMenuItem.Click += new System.EventHandler(this.radianToolStripMenuItem_Click);
			// 
			// gradToolStripMenuItem
			// 
			this.gradToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gradToolStripMenuItem.Name = "gradToolStripMenuItem";
			this.gradToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
			this.gradToolStripMenuItem.Text = "Grad (Gon)";
			this.gradToolStripMenuItem.Click += new System.EventHandler(this.gradToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
			// 
			// sortAscending
			// 
			this.sortAscending.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.sortAscending.Enabled = false;
			this.sortAscending.Image = ((System.Drawing.Image)(resources.GetObject("sortAscending.Image")));
			this.sortAscending.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.sortAscending.Name = "sortAscending";
			this.sortAscending.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
			this.sortAscending.Size = new System.Drawing.Size(23, 20);
			this.sortAscending.Text = "Sort Numbers Ascending";
			this.sortAscending.Click += new System.EventHandler(this.sortAscending_Click);
			// 
			// sortDescending
			// 
			this.sortDescending.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.sortDescending.Enabled = false;
			this.sortDescending.Image = ((System.Drawing.Image)(resources.GetObject("sortDescending.Image")));
			this.sortDescending.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.sortDescending.Name = "sortDescending";
			this.sortDescending.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
			this.sortDescending.Size = new System.Drawing.Size(23, 20);
			this.sortDescending.Text = "Sort Numbers Descending";
			this.sortDescending.Click += new System.EventHandler(this.sortDescending_Click);
			// 
			// randomNumber
			// 
			this.randomNumber.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.randomNumber.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.integerToolStripMenuItem,
            this.realToolStripMenuItem});
			this.randomNumber.Enabled = false;
			this.randomNumber.Image = ((System.Drawing.Image)(resources.GetObject("randomNumber.Image")));
			this.randomNumber.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.randomNumber.Name = "randomNumber";
			this.randomNumber.Size = new System.Drawing.Size(32, 22);
			this.randomNumber.Text = "Insert Random Number";
			this.randomNumber.ButtonClick += new System.EventHandler(this.randomNumber_ButtonClick);
			// 
			// integerToolStripMenuItem
			// 
			this.integerToolStripMenuItem.Name = "integerToolStripMenuItem";
			this.integerToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.integerToolStripMenuItem.Text = "[0; 99] (Integer)";
			this.integerToolStripMenuItem.Click += new System.EventHandler(this.integerToolStripMenuItem_Click);
			// 
			// realToolStripMenuItem
			// 
			this.realToolStripMenuItem.Name = "realToolStripMenuItem";
			this.realToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
			this.realToolStripMenuItem.Text = "[0.0; 1.0) (Real)";
			this.realToolStripMenuItem.Click += new System.EventHandler(this.realToolStripMenuItem_Click);
			// 
			// clipperBar
			// 
			this.clipperBar.ContextMenuStrip = this.clipperMenu;
			this.clipperBar.Dock = System.Windows.Forms.DockStyle.None;
			this.clipperBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clipper1,
            this.clipper2,
            this.clipper3,
            this.clipper4,
            this.clipper5,
            this.unformatted,
            this.fetchClipboard});
			this.clipperBar.Location = new System.Drawing.Point(3, 99);
			this.clipperBar.Name = "clipperBar";
			this.clipperBar.Size = new System.Drawing.Size(141, 25);
			this.clipperBar.TabIndex = 4;
			// 
			// clipperMenu
			// 
			this.clipperMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clipperToolStripMenuItem,
            this.toolStripMenuItem37,
            this.setToolStripMenuItem,
            this.pasteToolStripMenuItem2,
            this.pasteUnformattedToolStripMenuItem2,
            this.emptyToolStripMenuItem,
            this.toolStripMenuItem36,
            this.whatIsThisToolStripMenuItem});
			this.clipperMenu.Name = "clipperMenu";
			this.clipperMenu.Size = new System.Drawing.Size(177, 148);
			this.clipperMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.clipperMenu_Closed);
			this.clipperMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.clipperMenu_ItemClicked);
			this.clipperMenu.Opening += new System.ComponentModel.CancelEventHandler(this.clipperMenu_Opening);
			// 
			// clipperToolStripMenuItem
			// 
			this.clipperToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
			this.clipperToolStripMenuItem.Enabled = false;
			this.clipperToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.clipperToolStripMenuItem.Name = "clipperToolStripMenuItem";
			this.clipperToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.clipperToolStripMenuItem.Text = "Clipper #";
			// 
			// toolStripMenuItem37
			// 
			this.toolStripMenuItem37.Name = "toolStripMenuItem37";
			this.toolStripMenuItem37.Size = new System.Drawing.Size(173, 6);
			// 
			// setToolStripMenuItem
			// 
			this.setToolStripMenuItem.Name = "setToolStripMenuItem";
			this.setToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.setToolStripMenuItem.Text = "Set To Selected";
			this.setToolStripMenuItem.Click += new System.EventHandler(this.setToolStripMenuItem_Click);
			// 
			// pasteToolStripMenuItem2
			// 
			this.pasteToolStripMenuItem2.Name = "pasteToolStripMenuItem2";
			this.pasteToolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
			this.pasteToolStripMenuItem2.Text = "Paste";
			this.pasteToolStripMenuItem2.Click += new System.EventHandler(this.pasteToolStripMenuItem2_Click);
			// 
			// pasteUnformattedToolStripMenuItem2
			// 
			this.pasteUnformattedToolStripMenuItem2.Name = "pasteUnformattedToolStripMenuItem2";
			this.pasteUnformattedToolStripMenuItem2.Size = new System.Drawing.Size(176, 22);
			this.pasteUnformattedToolStripMenuItem2.Text = "Paste Unformatted";
			this.pasteUnformattedToolStripMenuItem2.Click += new System.EventHandler(this.pasteUnformattedToolStripMenuItem2_Click);
			// 
			// emptyToolStripMenuItem
			// 
			this.emptyToolStripMenuItem.Name = "emptyToolStripMenuItem";
			this.emptyToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.emptyToolStripMenuItem.Text = "Empty";
			this.emptyToolStripMenuItem.Click += new System.EventHandler(this.emptyToolStripMenuItem_Click);
			// 
			// toolStripMenuItem36
			// 
			this.toolStripMenuItem36.Name = "toolStripMenuItem36";
			this.toolStripMenuItem36.Size = new System.Drawing.Size(173, 6);
			// 
			// whatIsThisToolStripMenuItem
			// 
			this.whatIsThisToolStripMenuItem.Name = "whatIsThisToolStripMenuItem";
			this.whatIsThisToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
			this.whatIsThisToolStripMenuItem.Text = "What\'s This?";
			this.whatIsThisToolStripMenuItem.Click += new System.EventHandler(this.whatIsThisToolStripMenuItem_Click);
			// 
			// clipper1
			// 
			this.clipper1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.clipper1.Enabled = false;
			this.clipper1.Image = ((System.Drawing.Image)(resources.GetObject("clipper1.Image")));
			this.clipper1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clipper1.Name = "clipper1";
			this.clipper1.Size = new System.Drawing.Size(23, 22);
			this.clipper1.Text = "clipper1";
			this.clipper1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clipper_MouseDown);
			this.clipper1.Click += new System.EventHandler(this.clipperButton_Click);
			this.clipper1.MouseEnter += new System.EventHandler(this.clipperButton_MouseEnter);
			// 
			// clipper2
			// 
			this.clipper2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.clipper2.Enabled = false;
			this.clipper2.Image = ((System.Drawing.Image)(resources.GetObject("clipper2.Image")));
			this.clipper2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clipper2.Name = "clipper2";
			this.clipper2.Size = new System.Drawing.Size(23, 22);
			this.clipper2.Text = "clipper2";
			this.clipper2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clipper_MouseDown);
			this.clipper2.Click += new System.EventHandler(this.clipperButton_Click);
			this.clipper2.MouseEnter += new System.EventHandler(this.clipperButton_MouseEnter);
			// 
			// clipper3
			// 
			this.clipper3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.clipper3.Enabled = false;
			this.clipper3.Image = ((System.Drawing.Image)(resources.GetObject("clipper3.Image")));
			this.clipper3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clipper3.Name = "clipper3";
			this.clipper3.Size = new System.Drawing.Size(23, 22);
			this.clipper3.Text = "clipper3";
			this.clipper3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clipper_MouseDown);
			this.clipper3.Click += new System.EventHandler(this.clipperButton_Click);
			this.clipper3.MouseEnter += new System.EventHandler(this.clipperButton_MouseEnter);
			// 
			// clipper4
			// 
			this.clipper4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.clipper4.Enabled = false;
			this.clipper4.Image = ((System.Drawing.Image)(resources.GetObject("clipper4.Image")));
			this.clipper4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clipper4.Name = "clipper4";
			this.clipper4.Size = new System.Drawing.Size(23, 22);
			this.clipper4.Text = "clipper4";
			this.clipper4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clipper_MouseDown);
			this.clipper4.Click += new System.EventHandler(this.clipperButton_Click);
			this.clipper4.MouseEnter += new System.EventHandler(this.clipperButton_MouseEnter);
			// 
			// clipper5
			// 
			this.clipper5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.clipper5.Enabled = false;
			this.clipper5.Image = ((System.Drawing.Image)(resources.GetObject("clipper5.Image")));
			this.clipper5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clipper5.Name = "clipper5";
			this.clipper5.Size = new System.Drawing.Size(23, 22);
			this.clipper5.Text = "clipper5";
			this.clipper5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.clipper_MouseDown);
			this.clipper5.Click += new System.EventHandler(this.clipperButton_Click);
			this.clipper5.MouseEnter += new System.EventHandler(this.clipperButton_MouseEnter);
			// 
			// unformatted
			// 
			this.unformatted.Checked = true;
			this.unformatted.CheckOnClick = true;
			this.unformatted.CheckState = System.Windows.Forms.CheckState.Checked;
			this.unformatted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.unformatted.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.unformatted.Image = ((System.Drawing.Image)(resources.GetObject("unformatted.Image")));
			this.unformatted.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.unformatted.Name = "unformatted";
			this.unformatted.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
			this.unformatted.Size = new System.Drawing.Size(151, 17);
			this.unformatted.Text = "Paste Unformatted By Default";
			this.unformatted.ToolTipText = "If selected, the text from the clipper will be inserted\r\nwithout formatting on clic" +
    "k. (And with formatting while\r\npressing ALT when clicking.)";
			this.unformatted.MouseEnter += new System.EventHandler(this.unformatted_MouseEnter);
			// 
			// fetchClipboard
			// 
			this.fetchClipboard.CheckOnClick = true;
			this.fetchClipboard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.fetchClipboard.Image = ((System.Drawing.Image)(resources.GetObject("fetchClipboard.Image")));
			this.fetchClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fetchClipboard.Name = "fetchClipboard";
			this.fetchClipboard.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
			this.fetchClipboard.Size = new System.Drawing.Size(86, 17);
			this.fetchClipboard.Text = "Fetch Clipboard";
			this.fetchClipboard.MouseEnter += new System.EventHandler(this.fetchClipboard_MouseEnter);
			// 
			// fontTools
			// 
			this.fontTools.Dock = System.Windows.Forms.DockStyle.None;
			this.fontTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.boldButton,
            this.italicButton,
            this.underlineButton,
            this.toolStripSeparator5,
            this.fontButton,
            this.quickFormat,
            this.colorChanger});
			this.fontTools.Location = new System.Drawing.Point(3, 124);
			this.fontTools.Name = "fontTools";
			this.fontTools.Size = new System.Drawing.Size(315, 25);
			this.fontTools.TabIndex = 2;
			this.fontTools.GotFocus += new System.EventHandler(this.toolbar_GotFocus);
			// 
			// boldButton
			// 
			this.boldButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.boldButton.Enabled = false;
			this.boldButton.Image = ((System.Drawing.Image)(resources.GetObject("boldButton.Image")));
			this.boldButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.boldButton.Name = "boldButton";
			this.boldButton.Size = new System.Drawing.Size(23, 22);
			this.boldButton.Text = "Bold";
			this.boldButton.Click += new System.EventHandler(this.boldButton_Click);
			// 
			// italicButton
			// 
			this.italicButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.italicButton.Enabled = false;
			this.italicButton.Image = ((System.Drawing.Image)(resources.GetObject("italicButton.Image")));
			this.italicButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.italicButton.Name = "italicButton";
			this.italicButton.Size = new System.Drawing.Size(23, 22);
			this.italicButton.Text = "Italic";
			this.italicButton.Click += new System.EventHandler(this.italicButton_Click);
			// 
			// underlineButton
			// 
			this.underlineButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.underlineButton.Enabled = false;
			this.underlineButton.Image = ((System.Drawing.Image)(resources.GetObject("underlineButton.Image")));
			this.underlineButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.underlineButton.Name = "underlineButton";
			this.underlineButton.Size = new System.Drawing.Size(23, 22);
			this.underlineButton.Text = "Underline";
			this.underlineButton.Click += new System.EventHandler(this.underlineButton_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// fontButton
			// 
			this.fontButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.fontButton.Enabled = false;
			this.fontButton.Image = ((System.Drawing.Image)(resources.GetObject("fontButton.Image")));
			this.fontButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.fontButton.Name = "fontButton";
			this.fontButton.Size = new System.Drawing.Size(23, 22);
			this.fontButton.Text = "Font...";
			this.fontButton.Click += new System.EventHandler(this.fontButton_Click);
			// 
			// quickFormat
			// 
			this.quickFormat.DropDownHeight = 160;
			this.quickFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.quickFormat.DropDownWidth = 210;
			this.quickFormat.Enabled = false;
			this.quickFormat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.quickFormat.IntegralHeight = false;
			this.quickFormat.Items.AddRange(new object[] {
            " --- Last selected text: ---"});
			this.quickFormat.Name = "quickFormat";
			this.quickFormat.Size = new System.Drawing.Size(150, 25);
			this.quickFormat.ToolTipText = "QuickFonts";
			this.quickFormat.SelectedIndexChanged += new System.EventHandler(this.quickFormat_SelectedIndexChanged);
			this.quickFormat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.quickFormat_KeyUp);
			this.quickFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.quickFormat_KeyDown);
			this.quickFormat.DropDownClosed += new System.EventHandler(this.quickFormat_DropDownClosed);
			// 
			// colorChanger
			// 
			this.colorChanger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.colorChanger.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.blackToolStripMenuItem,
            this.redToolStripMenuItem,
            this.greenToolStripMenuItem,
            this.blueToolStripMenuItem,
            this.toolStripMenuItem1,
            this.otherToolStripMenuItem,
            this.pickSelectedToolStripMenuItem});
			this.colorChanger.Enabled = false;
			this.colorChanger.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.colorChanger.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.colorChanger.Name = "colorChanger";
			this.colorChanger.Size = new System.Drawing.Size(53, 22);
			this.colorChanger.Text = "Color";
			this.colorChanger.ToolTipText = "Font Color";
			this.colorChanger.ButtonClick += new System.EventHandler(this.colorChanger_ButtonClick);
			// 
			// blackToolStripMenuItem
			// 
			this.blackToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.blackToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.blackToolStripMenuItem.Name = "blackToolStripMenuItem";
			this.blackToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.blackToolStripMenuItem.Text = "Black";
			this.blackToolStripMenuItem.Click += new System.EventHandler(this.blackToolStripMenuItem_Click);
			// 
			// redToolStripMenuItem
			// 
			this.redToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.redToolStripMenuItem.ForeColor = System.Drawing.Color.Red;
			this.redToolStripMenuItem.Name = "redToolStripMenuItem";
			this.redToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.redToolStripMenuItem.Text = "Red";
			this.redToolStripMenuItem.Click += new System.EventHandler(this.redToolStripMenuItem_Click);
			// 
			// greenToolStripMenuItem
			// 
			this.greenToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.greenToolStripMenuItem.ForeColor = System.Drawing.Color.Green;
			this.greenToolStripMenuItem.Name = "greenToolStripMenuItem";
			this.greenToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.greenToolStripMenuItem.Text = "Green";
			this.greenToolStripMenuItem.Click += new System.EventHandler(this.greenToolStripMenuItem_Click);
			// 
			// blueToolStripMenuItem
			// 
			this.blueToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.blueToolStripMenuItem.ForeColor = System.Drawing.Color.Blue;
			this.blueToolStripMenuItem.Name = "blueToolStripMenuItem";
			this.blueToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.blueToolStripMenuItem.Text = "Blue";
			this.blueToolStripMenuItem.Click += new System.EventHandler(this.blueToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(143, 6);
			// 
			// otherToolStripMenuItem
			// 
			this.otherToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
			this.otherToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.otherToolStripMenuItem.Text = "Other...";
			this.otherToolStripMenuItem.Click += new System.EventHandler(this.otherToolStripMenuItem_Click);
			// 
			// pickSelectedToolStripMenuItem
			// 
			this.pickSelectedToolStripMenuItem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.pickSelectedToolStripMenuItem.Name = "pickSelectedToolStripMenuItem";
			this.pickSelectedToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
			this.pickSelectedToolStripMenuItem.Text = "Pick Selected";
			this.pickSelectedToolStripMenuItem.Click += new System.EventHandler(this.pickSelectedToolStripMenuItem_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 5000;
			this.toolTip1.InitialDelay = 100;
			this.toolTip1.ReshowDelay = 100;
			// 
			// printPreviewDlg
			// 
			this.printPreviewDlg.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDlg.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDlg.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDlg.Document = this.printDoc;
			this.printPreviewDlg.Enabled = true;
			this.printPreviewDlg.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDlg.Icon")));
			this.printPreviewDlg.Name = "printPreviewDialog1";
			this.toolTip1.SetToolTip(this.printPreviewDlg, "This is only an approximation! The final print will look exactly the same as in th" +
        "e editor!");
			this.printPreviewDlg.UseAntiAlias = true;
			this.printPreviewDlg.Visible = false;
			// 
			// printDoc
			// 
			this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
			this.printDoc.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDoc_BeginPrint);
			// 
			// od
			// 
			this.od.Filter = resources.GetString("od.Filter");
			this.od.Multiselect = true;
			this.od.Title = "Open files";
			// 
			// loadWorker
			// 
			this.loadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.loadWorker_DoWork);
			this.loadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.loadWorker_RunWorkerCompleted);
			// 
			// saveWorker
			// 
			this.saveWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.saveWorker_DoWork);
			this.saveWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.saveWorker_RunWorkerCompleted);
			// 
			// sd
			// 
			this.sd.DefaultExt = "rtf";
			this.sd.Title = "Export sheet to file";
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// clickTimer
			// 
			this.clickTimer.Interval = 500;
			this.clickTimer.Tick += new System.EventHandler(this.clickTimer_Tick);
			// 
			// pageSetupDlg
			// 
			this.pageSetupDlg.Document = this.printDoc;
			// 
			// printDlg
			// 
			this.printDlg.Document = this.printDoc;
			this.printDlg.UseEXDialog = true;
			// 
			// characterToolStripMenuItem
			// 
			this.characterToolStripMenuItem.Name = "characterToolStripMenuItem";
			this.characterToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			this.characterToolStripMenuItem.Text = "Character";
			// 
			// setLineColTimer
			// 
			this.setLineColTimer.Tick += new System.EventHandler(this.setLineColTimer_Tick);
			// 
			// toolTip2
			// 
			this.toolTip2.AutomaticDelay = 200;
			this.toolTip2.AutoPopDelay = 4000;
			this.toolTip2.InitialDelay = 200;
			this.toolTip2.ReshowDelay = 200;
			// 
			// filterWorker
			// 
			this.filterWorker.WorkerSupportsCancellation = true;
			this.filterWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.filterWorker_DoWork);
			this.filterWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.filterWorker_RunWorkerCompleted);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(677, 486);
			this.Controls.Add(this.toolStripContainer1);
			this.Controls.Add(this.statusStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = title;
			this.Shown += new System.EventHandler(this.Form1_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Resize += new System.EventHandler(this.Form1_Resize);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel1.PerformLayout();
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.Panel2.PerformLayout();
			this.splitContainer2.ResumeLayout(false);
			this.listBoxMenu.ResumeLayout(false);
			this.rtbPanel.ResumeLayout(false);
			this.textBoxMenu.ResumeLayout(false);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.toolStripContainer1.ContentPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
			this.toolStripContainer1.TopToolStripPanel.PerformLayout();
			this.toolStripContainer1.ResumeLayout(false);
			this.toolStripContainer1.PerformLayout();
			this.toolbarMenu.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.standardTools.ResumeLayout(false);
			this.standardTools.PerformLayout();
			this.formatTools.ResumeLayout(false);
			this.formatTools.PerformLayout();
			this.calculatorTools.ResumeLayout(false);
			this.calculatorTools.PerformLayout();
			this.clipperBar.ResumeLayout(false);
			this.clipperBar.PerformLayout();
			this.clipperMenu.ResumeLayout(false);
			this.fontTools.ResumeLayout(false);
			this.fontTools.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}

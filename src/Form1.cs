/*
 * Declares the main window's named constants, its Windows Forms controls and components, its
 * working state and its user-adjustable settings, and frees its components when the window is
 * disposed. Apart from the constants, only the shared random generator and the random upper bound
 * get an initializer here. Every other field keeps its type default (false, 0, null or an empty
 * struct) until it is assigned. On disposal the component container is freed first, and that frees
 * every component registered in it; then the base Form releases its own resources.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace Jessamine {
	public partial class Form1: Form {
#region // CONSTANTS
		/// <summary>
		/// All five constants are fixed at compile time. The three marked private are visible only
		/// inside this class. VersionURI has no access modifier, so it is private as well. WebSite
		/// is internal, so any type in the same assembly can read it.
		/// </summary>
		private const string title = "Jessamine";
		private const string CalcName = "Calculator";
		private const int JotterVersion = 1;
		const string VersionURI = "http://updates.example/versioncheck/jessamine.htm";
		internal const string WebSite = "http://updates.example";
#endregion

#region // controls
		/// <summary>
		/// Holds components that are not child controls. The Dispose override below disposes this
		/// container, and that disposes each component that was added to it.
		/// </summary>
		private IContainer components;
		/// <summary>
		/// The fields from here to the end of this region are the window's controls and components.
		/// Each is private except SheetList, richTextBox and filter, which other types can reach
		/// directly.
		/// </summary>
		private SplitContainer splitContainer1;
		private ContextMenuStrip listBoxMenu;
		private ToolStripMenuItem newSheetToolStripMenuItem;
		private ToolStripSeparator deleteSheetSeparator;
		private ToolStripMenuItem deleteSheetToolStripMenuItem1;
		private StatusStrip statusStrip1;
		private ToolStripContainer toolStripContainer1;
		private ToolStrip fontTools;
		private ToolStripButton boldButton;
		private ToolStripButton underlineButton;
		private ToolStripButton italicButton;
		private ToolStripMenuItem moveUpToolStripMenuItem;
		private ToolStripMenuItem moveDownToolStripMenuItem;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem editToolStripMenuItem;
		private ToolStripMenuItem undoToolStripMenuItem;
		private ToolStripMenuItem redoToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem optionsToolStripMenuItem;
		private ToolStripStatusLabel statusLabel;
		private ToolTip toolTip1;
		private ToolStripMenuItem toTopToolStripMenuItem;
		private ToolStripMenuItem toBottomToolStripMenuItem;
		private ToolStripMenuItem openFilesToolStripMenuItem;
		private ToolStripMenuItem deleteMultipleToolStripMenuItem;
		private ToolStripMenuItem renameSheetToolStripMenuItem;
		private ToolStripMenuItem exportSheetToFileToolStripMenuItem;
		private ToolStripMenuItem cutToolStripMenuItem1;
		private ToolStripMenuItem copyToolStripMenuItem1;
		private ToolStripMenuItem pasteToolStripMenuItem1;
		private ToolStripMenuItem formatToolStripMenuItem;
		private ToolStripMenuItem wordWrapToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem4;
		private ToolStripMenuItem selectAllToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripMenuItem insertDatetimeToolStripMenuItem;
		private ToolStripMenuItem fontColorToolStripMenuItem;
		private ToolStripMenuItem blackToolStripMenuItem1;
		private ToolStripMenuItem redToolStripMenuItem1;
		private ToolStripMenuItem greenToolStripMenuItem1;
		private ToolStripMenuItem blueToolStripMenuItem1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem otherToolStripMenuItem1;
		private ToolStripMenuItem lastUsedToolStripMenuItem1;
		private ToolStripMenuItem fontToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem13;
		/// <summary>
		/// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
		/// not touch controls. When the worker is started from the UI thread, ProgressChanged and
		/// RunWorkerCompleted are raised back on the UI thread. The same rules hold for saveWorker
		/// below and filterWorker further down.
		/// </summary>
		private BackgroundWorker loadWorker;
		private BackgroundWorker saveWorker;
		private ToolStripStatusLabel FilePathLabel;
		private ToolStrip standardTools;
		private ToolStripButton newToolStripButton;
		private ToolStripButton openToolStripButton;
		private ToolStripButton saveToolStripButton;
		private ToolStripButton printToolStripButton;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripButton cutToolStripButton;
		private ToolStripButton copyToolStripButton;
		private ToolStripButton pasteToolStripButton;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton helpToolStripButton;
		private SaveFileDialog sd;
		private ToolStripSeparator toolStripMenuItem16;
		private ToolStripMenuItem boldToolStripMenuItem;
		private ToolStripMenuItem italicToolStripMenuItem;
		private ToolStripMenuItem underlineToolStripMenuItem;
		private ToolStripMenuItem pasteUnformattedToolStripMenuItem1;
		private ToolStripMenuItem biggerFontToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem17;
		private ToolStripMenuItem smallerFontToolStripMenuItem;
		private ToolStripStatusLabel lineLabel;
		private ToolStrip calculatorTools;
		private ToolStripButton doMath;
		private ToolStripButton doMath2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton addPI;
		private ToolStripButton addSquare;
		private ToolStripButton addRoot;
		private ToolStripMenuItem newSheetToolStripMenuItem1;
		private ToolStripMenuItem openFilesToolStripMenuItem1;
		private ToolStripComboBox decimals;
		private ToolStripButton addCalculatorSheet;
		private ToolStripMenuItem exportSheetToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem6;
		private ToolStripMenuItem newJotterToolStripMenuItem;
		private ToolStripMenuItem saveJotterToolStripMenuItem;
		private ToolStripMenuItem saveAsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem7;
		private ToolStripMenuItem exitToolStripMenuItem;
		private ToolStripMenuItem showRTFCodeToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem8;
		private ToolStripButton sortAscending;
		private ToolStripButton sortDescending;
		private ToolStripButton fontButton;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem timeMenu;
		private ToolStripMenuItem turnOffClockToolStripMenuItem;
		/// <summary>
		/// Timer here resolves to System.Windows.Forms.Timer, because that is the only imported
		/// namespace that defines a Timer. Its Tick event runs on the UI thread, so a handler may
		/// use controls directly. Ticks are held back while the UI thread is busy. The same holds
		/// for clickTimer and setLineColTimer.
		/// </summary>
		private Timer timer;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem9;
		private ToolStripMenuItem showClockToolStripMenuItem;
		private ToolStripMenuItem insertTimeToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem10;
		private ToolStripMenuItem insertDateToolStripMenuItem;
		private ToolStripMenuItem insertDatetimeToolStripMenuItem1;
		private ToolStripSplitButton colorChanger;
		private ToolStripMenuItem blackToolStripMenuItem;
		private ToolStripMenuItem redToolStripMenuItem;
		private ToolStripMenuItem greenToolStripMenuItem;
		private ToolStripMenuItem blueToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem otherToolStripMenuItem;
		private ToolStripButton alwaysOnTopButton;
		private ToolStripMenuItem alwaysOnTopToolStripMenuItem;
		private ToolStripComboBox quickFormat;
		private ToolStripMenuItem encryptionToolStripMenuItem;
		private ToolStripMenuItem encryptSheetToolStripMenuItem;
		private ToolStripMenuItem decryptSheetToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem15;
		private ToolStripMenuItem decryptSheetCompletelyToolStripMenuItem;
		private ToolStripMenuItem alignToolStripMenuItem;
		private ToolStripMenuItem leftToolStripMenuItem;
		private ToolStripMenuItem centerToolStripMenuItem;
		private ToolStripMenuItem rightToolStripMenuItem;
		private ToolStripMenuItem listingToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem19;
		private TextBox renamer;
		private Timer clickTimer;
		private ToolStripSeparator toolStripMenuItem20;
		private PageSetupDialog pageSetupDlg;
		private PrintDialog printDlg;
		private PrintPreviewDialog printPreviewDlg;
		private ToolStripMenuItem pageSetupToolStripMenuItem;
		private ToolStripMenuItem printPreviewToolStripMenuItem;
		private ToolStripMenuItem printToolStripMenuItem;
		/// <summary>
		/// PrintDocument drives printing through events. Calling Print raises PrintPage once per
		/// page, and it keeps doing so while the handler sets HasMorePages to true. A print preview
		/// raises the same events to render its pages.
		/// </summary>
		private PrintDocument printDoc;
		private ToolStripMenuItem highlightURLsToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripMenuItem encryptSheetToolStripMenuItem1;
		private ToolStripMenuItem decryptSheetForNowToolStripMenuItem;
		private ToolStripMenuItem decryptSheetCompletelyToolStripMenuItem1;
		private ToolStripSeparator toolStripMenuItem21;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem showHelpToolStripMenuItem;
		private ToolStripMenuItem aboutJessamineToolStripMenuItem;
		private ToolStripButton undoButton;
		private ToolStripButton redoButton;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripMenuItem indentToolStripMenuItem;
		private ToolStripMenuItem increaseIndentToolStripMenuItem;
		private ToolStripMenuItem decreaseIndentToolStripMenuItem;
		private ToolStripMenuItem increaseRightIndentToolStripMenuItem;
		private ToolStripMenuItem decreaseRightIndentToolStripMenuItem;
		private ToolStripMenuItem increaseHangingIndentToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem22;
		private ToolStripMenuItem decreaseHangingIndentToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem23;
		private ContextMenuStrip toolbarMenu;
		private ToolStripMenuItem formattingToolbarToolStripMenuItem;
		private ToolStripMenuItem calculatorToolbarToolStripMenuItem;
		private ToolStripStatusLabel insertState;
		private ToolStripMenuItem insertSeparatorToolStripMenuItem;
		private ToolStripMenuItem deleteSeparatorToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem24;
		private ToolStripMenuItem versionToolStripMenuItem;
		private ToolStripMenuItem checkForUpdatesOnStartupToolStripMenuItem;
		private ToolStripMenuItem checkForUpdatesNowToolStripMenuItem;
		private ToolStripStatusLabel columnLabel;
		private ToolStripMenuItem strikeoutToolStripMenuItem;
		private ToolStripMenuItem pickSelectedToolStripMenuItem;
		private ToolStripMenuItem characterToolStripMenuItem;
		private ToolStripMenuItem pickSelectedToolStripMenuItem1;
		private ToolStripMenuItem insertLongDateToolStripMenuItem;
		private ToolStripMenuItem insertLongTimeToolStripMenuItem;
		private ToolStripMenuItem insertLongDateTimeToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem30;
		private ToolStripSeparator toolStripMenuItem29;
		private Timer setLineColTimer;
		private ToolStripMenuItem insertSymbolsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem12;
		private ToolStripMenuItem encodingToolStripMenuItem;
		private ToolStripMenuItem computerDefaultToolStripMenuItem;
		private ToolStripMenuItem selectANSICodepageToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem25;
		private ToolStripMenuItem uTF7ToolStripMenuItem;
		private ToolStripMenuItem uTF8ToolStripMenuItem;
		private ToolStripMenuItem uTF16LittleEndianToolStripMenuItem;
		private ToolStripMenuItem uTF16BigEndianToolStripMenuItem;
		private ToolStripMenuItem uTF32ToolStripMenuItem;
		private ToolStripSplitButton randomNumber;
		private ToolStripMenuItem integerToolStripMenuItem;
		private ToolStripMenuItem realToolStripMenuItem;
		private ToolStripDropDownButton degRadBtn;
		private ToolStripMenuItem degreesToolStripMenuItem;
		private ToolStripMenuItem radianToolStripMenuItem;
		private ToolStripMenuItem gradToolStripMenuItem;
		private ToolStripDropDownButton functionDropDownButton;
		private ToolStripMenuItem trigonometricToolStripMenuItem;
		private ToolStripMenuItem sinxToolStripMenuItem;
		private ToolStripMenuItem cosxToolStripMenuItem;
		private ToolStripMenuItem tanxToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem26;
		private ToolStripMenuItem aSinxToolStripMenuItem;
		private ToolStripMenuItem aCosxToolStripMenuItem;
		private ToolStripMenuItem aTanxToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem28;
		private ToolStripMenuItem sinhxToolStripMenuItem;
		private ToolStripMenuItem coshxToolStripMenuItem;
		private ToolStripMenuItem tanhxToolStripMenuItem;
		private ToolStripMenuItem logarithmicToolStripMenuItem;
		private ToolStripMenuItem logxToolStripMenuItem;
		private ToolStripMenuItem lnxToolStripMenuItem;
		private ToolStripMenuItem logxbaseToolStripMenuItem;
		private ToolStripMenuItem angleToolStripMenuItem;
		private ToolStripMenuItem degxToolStripMenuItem;
		private ToolStripMenuItem radxToolStripMenuItem;
		private ToolStripMenuItem gradxToolStripMenuItem;
		private ToolStripMenuItem roundToolStripMenuItem;
		private ToolStripMenuItem roundxToolStripMenuItem;
		private ToolStripMenuItem roundxdecimalsToolStripMenuItem;
		private ToolStripMenuItem floorxToolStripMenuItem;
		private ToolStripMenuItem ceilingxToolStripMenuItem;
		private ToolStripMenuItem miscellaneousToolStripMenuItem;
		private ToolStripMenuItem absxToolStripMenuItem;
		private ToolStripMenuItem minxyToolStripMenuItem;
		private ToolStripMenuItem maxxyToolStripMenuItem;
		private ToolStripButton lockCalcMode;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripMenuItem randomGeneratorToolStripMenuItem;
		private ToolStripMenuItem randomToolStripMenuItem;
		private ToolStripMenuItem randomMaxToolStripMenuItem;
		private ToolStripMenuItem randomMinMaxToolStripMenuItem;
		private ToolStripMenuItem sqrtxToolStripMenuItem;
		private ToolStripMenuItem expxToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem32;
		private ToolStripSeparator toolStripSeparator12;
		/// <summary>
		/// Public, so other types can read and change the sheet list directly, without going
		/// through this form's methods.
		/// </summary>
		public ListBox SheetList;
		private ToolStripSeparator toolStripMenuItem33;
		private ToolStripMenuItem aTanhxToolStripMenuItem;
		private ToolStripMenuItem aSinhxToolStripMenuItem;
		private ToolStripMenuItem aCoshxToolStripMenuItem;
		private ToolStripMenuItem fullScreenToolStripMenuItem;
		private ToolStripMenuItem textOnlyToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem34;
		private ToolStripMenuItem cbrtxCubeRootToolStripMenuItem;
		/// <summary>
		/// Public, like SheetList. Its type comes from the RichTextBoxPrintCtrl namespace and is
		/// written with the full namespace-qualified name.
		/// </summary>
		public RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox;
		private ToolStripMenuItem toggleSheetlistToolStripMenuItem;
		private SplitContainer splitContainer2;
		private ToolTip toolTip2;
		private ToolStrip clipperBar;
		private ToolStripButton clipper1;
		private ToolStripButton clipper2;
		private ToolStripButton clipper3;
		private ToolStripButton clipper4;
		private ToolStripButton clipper5;
		private ToolStrip formatTools;
		private ToolStripButton leftAlignment;
		private ToolStripButton centerAlignment;
		private ToolStripButton rightAlignment;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripButton listingButton;
		private ToolStripComboBox zoom;
		private ToolStripButton wordWrapButton;
		private ToolStripButton findButton;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton unformatted;
		private ContextMenuStrip clipperMenu;
		private ToolStripMenuItem whatIsThisToolStripMenuItem;
		private ToolStripMenuItem emptyToolStripMenuItem;
		private ToolStripMenuItem setToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem2;
		private ToolStripMenuItem pasteUnformattedToolStripMenuItem2;
		private ToolStripSeparator toolStripMenuItem36;
		private ToolStripSeparator toolStripMenuItem37;
		private ToolStripMenuItem clipperToolStripMenuItem;
		private ToolStripMenuItem fontToolbarToolStripMenuItem;
		private ToolStripMenuItem clipperBarToolStripMenuItem;
		/// <summary>
		/// Public text box, reachable from other types in the same way as SheetList and
		/// richTextBox.
		/// </summary>
		public TextBox filter;
		private ToolStripMenuItem findAndReplaceToolStripMenuItem;
		private ToolStripButton numberingButton;
		private ToolStripDropDownButton listCharDropDown;
		private ToolStripTextBox listChar;
		private BackgroundWorker filterWorker;
		private ContextMenuStrip textBoxMenu;
		private ToolStripMenuItem undoToolStripMenuItem1;
		private ToolStripSeparator toolStripMenuItem14;
		private ToolStripMenuItem cutToolStripMenuItem;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripMenuItem pasteToolStripMenuItem;
		private ToolStripMenuItem pasteUnformattedToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem3;
		private ToolStripMenuItem copyAllToolStripMenuItem;
		private ToolStripMenuItem cutAllToolStripMenuItem;
		private ToolStripMenuItem clearAllToolStripMenuItem;
		private ToolStripMenuItem selectAllToolStripMenuItem1;
		private ToolStripSeparator toolStripMenuItem18;
		private ToolStripMenuItem addToQuickFontsToolStripMenuItem;
		private ToolStripMenuItem applyFirstQuickFontsToolStripMenuItem;
		private ToolStripMenuItem withWithoutColorToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem31;
		private ToolStripMenuItem changeBackgroundToolStripMenuItem;
		private ToolStripMenuItem pickDontPickColorToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem11;
		private ToolStripMenuItem sortByAlphabetToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem27;
		private ToolStripMenuItem resetToToolStripMenuItem;
		private ToolStripMenuItem saveFileToolStripMenuItem;
		private ToolStripMenuItem textInfoToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripMenuItem removeEmptyLinesToolStripMenuItem;
		private ToolStripMenuItem convertSelectedToToolStripMenuItem;
		private ToolStripMenuItem uppercaseToolStripMenuItem;
		private ToolStripMenuItem lowercaseToolStripMenuItem;
		private ToolStripMenuItem invertedCaseToolStripMenuItem;
		private ToolStripMenuItem titleCaseToolStripMenuItem;
		private ToolStripMenuItem sentenceCaseToolStripMenuItem;
		private ToolStripButton optionsToolStripButton;
		private ToolStripButton fetchClipboard;
		private ToolStripButton justifyAlignment;
		private ToolStripMenuItem justifyToolStripMenuItem;
		private ToolStripButton insertBraces;
		private ToolStripMenuItem textOnlyToolbarToolStripMenuItem;
		private ToolStripMenuItem calculatorDefinitionsInfoToolStripMenuItem;
		private Panel rtbPanel;
		private ToolStripSeparator toolStripMenuItem35;
		private ToolStripMenuItem specialToolStripMenuItem;
		private ToolStripMenuItem divRemxyToolStripMenuItem;
		private ToolStripMenuItem signxToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem38;
		private ToolStripMenuItem sumabcToolStripMenuItem;
		private ToolStripMenuItem prodabcToolStripMenuItem;
#endregion

#region // declarations
		public SheetHolder SH;
		public string OpenedSheet;
		string OpenedPassword;
		
		/// <summary>
		/// Like every bool field in this region, this flag starts false because it has no
		/// initializer.
		/// </summary>
		bool dontReload;
		/// <summary>
		/// Both indexes start at 0 until assigned.
		/// </summary>
		int ClickedIndex, ClickedIndex2;
		
		bool noSelectedChange;
		
		/// <summary>
		/// Static, so one generator is created when the type is first used, and every Form1
		/// instance shares it. Keeping a single instance avoids creating several Random objects in
		/// quick succession. On .NET Framework those would get the same time-based seed and repeat
		/// the same sequence.
		/// </summary>
		static Random rnd = new Random();
		/// <summary>
		/// Starts at int.MaxValue, which is 2147483647. As an exclusive upper bound for
		/// Random.Next, that value allows every result from 0 to 2147483646.
		/// </summary>
		int maxRandom = int.MaxValue;
		
		int checkPrint;
		
		
		string Error;
		string OneTextFile;
		bool toolbarUpdating;
		string selectedText;
		
		bool positionToolTip;
		
		bool lineColUpdating;
		public OpenFileDialog od;
		public FontDialog fd;
		bool operationRunning;
		int lastSelectionStart;
		
		bool suppress;
		int firstIndex;

		RichTextBoxPrintCtrl.RichTextBoxPrintCtrl RTB;
		
		/// <summary>
		/// Both flags start false.
		/// </summary>
		bool loadWorkerIsBusy, isFullscreen;
		
		/// <summary>
		/// Size and Point are value types, so these start as zero width and height and as the
		/// origin (0,0) until assigned.
		/// </summary>
		Size formSize;
		Point formLocation;
		
		string decimalsTextSetting;
		
		FindReplace findReplaceForm;
		
		int clipperClick;
		
		bool ClipperMenuItemClicked;
		
		/// <summary>
		/// Like the other array fields in this class, this array is null until assigned, so reading
		/// its Length or an element before then throws NullReferenceException.
		/// </summary>
		ToolStripItem[] toolbars;
		
		FontHolder tempFont;
		
		bool SheetListNotFiltered;
		
		Point[] ToolBarLoc;
		
		bool Exiting;
		
		/// <summary>
		/// A BinaryReader keeps its underlying stream open until it is closed or disposed. It is
		/// not a component, so it cannot be in the components container, and the Dispose override
		/// below does not release it.
		/// </summary>
		BinaryReader fileLock;
		
		/// <summary>
		/// ArrayList is untyped: each element is stored as object and needs a cast when read back.
		/// </summary>
		ArrayList imports;
		
		string SettingsFile;
		
		string[] filteredList;
#endregion

#region // properties
		/// <summary>
		/// These are plain fields even though they are grouped as properties. Reading or writing
		/// them runs no code, so nothing is checked or notified when a setting changes.
		/// </summary>
		public bool CheckUpdates;
		
		string version;
		
		public bool alwaysOpenAJotter;
		public string alwaysOpenThis;
		public bool alwaysOpenNew;
		public string FileName;
		
		/// <summary>
		/// Null until assigned, like the other arrays here.
		/// </summary>
		Font[] QuickFonts;
		
		public bool autoIndent;
		public bool useIndent, useSpaces;
		public int indentSize;
		public string tabSpaces;
		
		public Font defaultFont, sheetlistFont;
		bool firstRun;
		
		/// <summary>
		/// Starts at 0 until assigned.
		/// </summary>
		public int MaxQuickFonts;
		public bool SelectedToTop;
		public bool AutoFontToQuickFonts;
		public bool copyColorWithQuickFont;
		public bool groupNumbersEnabled;
		
		public float fontSizeIncrement;
		/// <summary>
		/// Color is a struct, so all three start as Color.Empty. IsEmpty is true for Color.Empty,
		/// and it does not compare equal to any named color, including Color.Black.
		/// </summary>
		public Color textColor, textBackColor, calcBackColor;
		public ExportSheetOptions exportOptions;
		public int[] customColors;
		
		public bool autoPosition;
		
		public string[] asciiTypes;
		public Font asciiFont;
		
		string[] clipper;
		
		public string calculatorDefinitions;
		
		public bool hideScrollBarInTextOnly;
#endregion
		
		/// <summary>
		/// Follows the standard Dispose pattern. Form.Dispose() calls this with true, and the
		/// finalizer path calls it with false.
		/// </summary>
		protected override void Dispose(bool disposing){
			// Managed objects are touched only when disposing is true. On the finalizer path they
			// may already have been finalized. The null check covers the case where the container
			// was never assigned; then only the base disposal below runs.
			if (disposing && (components != null)){
				components.Dispose();
			}
			// Runs for both values of disposing, so the Form always releases its window handle and
			// child controls.
			base.Dispose(disposing);
		}
	}
}

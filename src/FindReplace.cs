/*
 * Provides a find-and-replace tool window that collects search text, replacement text and match
 * options, and raises them as events for the owning main form to act on; the form does no
 * searching itself. Buttons call private On* helpers, which build RichTextBoxFinds flags from the
 * two checkboxes and invoke the matching event inside an empty catch, so a missing subscriber or a
 * failing handler is silently ignored. The main form reports results back through Found and
 * NotFound. When the window is expanded, a checked list mirrors the main form's sheet list.
 * GetNextSheet and GetCheckedSheets walk the checked sheets and skip separator items, which are
 * held in the indeterminate state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace Jessamine
{
	public class FindReplace : System.Windows.Forms.Form
	{
		public delegate void FindHandler( string text, RichTextBoxFinds options);
		public delegate void ReplaceHandler( string text);
		public delegate void ReplaceAllHandler( string text, string replace, RichTextBoxFinds options);
		public delegate void FindChangedHandler(string text, RichTextBoxFinds options);

		/// <summary>
		/// The Expanded getter compares Height exactly with ExpandedHeight, so any other height
		/// reads as collapsed.
		/// </summary>
		private const int ExpandedHeight = 295;
		private const int CollapsedHeight = 134;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button ReplaceAllBtn;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button ReplaceBtn;
		private System.Windows.Forms.Button Backward;
		private System.Windows.Forms.Button Forward;
		private System.Windows.Forms.CheckBox mCase;
		private System.Windows.Forms.CheckBox wWords;
		/// <summary>
		/// Puts the Replace All button back to its normal text once the pointer has stayed off the
		/// button for the 600 ms interval.
		/// </summary>
		private System.Windows.Forms.Timer reallyTime;
		private System.Windows.Forms.Button FindInSheets;
		private System.Windows.Forms.Button SwapBtn;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.CheckedListBox CheckList;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectCurrentlyOpenedToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem selectNoneToolStripMenuItem;
		private Form1 MainForm;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindReplace));
			this.ReplaceAllBtn = new System.Windows.Forms.Button();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.ReplaceBtn = new System.Windows.Forms.Button();
			this.Backward = new System.Windows.Forms.Button();
			this.Forward = new System.Windows.Forms.Button();
			this.mCase = new System.Windows.Forms.CheckBox();
			this.wWords = new System.Windows.Forms.CheckBox();
			this.reallyTime = new System.Windows.Forms.Timer(this.components);
			this.FindInSheets = new System.Windows.Forms.Button();
			this.SwapBtn = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.CheckList = new System.Windows.Forms.CheckedListBox();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectCurrentlyOpenedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectNoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ReplaceAllBtn
			// 
			this.ReplaceAllBtn.Location = new System.Drawing.Point(63, 82);
			this.ReplaceAllBtn.Name = "ReplaceAllBtn";
			this.ReplaceAllBtn.Size = new System.Drawing.Size(71, 23);
			this.ReplaceAllBtn.TabIndex = 12;
			this.ReplaceAllBtn.Text = "Replace All";
			this.ReplaceAllBtn.UseVisualStyleBackColor = true;
			this.ReplaceAllBtn.MouseLeave += new System.EventHandler(this.ReplaceAll_MouseLeave);
			this.ReplaceAllBtn.Click += new System.EventHandler(this.ReplaceAll_Click);
			this.ReplaceAllBtn.MouseEnter += new System.EventHandler(this.ReplaceAll_MouseEnter);
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(66, 53);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(155, 21);
			this.textBox2.TabIndex = 9;
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(66, 26);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(155, 21);
			this.textBox1.TabIndex = 8;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// ReplaceBtn
			// 
			this.ReplaceBtn.Location = new System.Drawing.Point(139, 82);
			this.ReplaceBtn.Name = "ReplaceBtn";
			this.ReplaceBtn.Size = new System.Drawing.Size(71, 23);
			this.ReplaceBtn.TabIndex = 11;
			this.ReplaceBtn.Text = "Replace";
			this.ReplaceBtn.UseVisualStyleBackColor = true;
			this.ReplaceBtn.Click += new System.EventHandler(this.ReplaceBtn_Click);
			// 
			// Backward
			// 
			this.Backward.Location = new System.Drawing.Point(29, 82);
			this.Backward.Name = "Backward";
			this.Backward.Size = new System.Drawing.Size(28, 23);
			this.Backward.TabIndex = 10;
			this.Backward.Text = "<<";
			this.toolTip1.SetToolTip(this.Backward, "Find Previous");
			this.Backward.UseVisualStyleBackColor = true;
			this.Backward.Click += new System.EventHandler(this.Backward_Click);
			// 
			// Forward
			// 
			this.Forward.Location = new System.Drawing.Point(216, 82);
			this.Forward.Name = "Forward";
			this.Forward.Size = new System.Drawing.Size(28, 23);
			this.Forward.TabIndex = 13;
			this.Forward.Text = ">>";
			this.toolTip1.SetToolTip(this.Forward, "Find Next");
			this.Forward.UseVisualStyleBackColor = true;
			this.Forward.Click += new System.EventHandler(this.Forward_Click);
			// 
			// mCase
			// 
			this.mCase.AutoSize = true;
			this.mCase.Location = new System.Drawing.Point(31, 4);
			this.mCase.Name = "mCase";
			this.mCase.Size = new System.Drawing.Size(82, 17);
			this.mCase.TabIndex = 16;
			this.mCase.Text = "Match Case";
			this.mCase.UseVisualStyleBackColor = true;
			this.mCase.CheckedChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// wWords
			// 
			this.wWords.AutoSize = true;
			this.wWords.Location = new System.Drawing.Point(134, 4);
			this.wWords.Name = "wWords";
			this.wWords.Size = new System.Drawing.Size(90, 17);
			this.wWords.TabIndex = 17;
			this.wWords.Text = "Whole Words";
			this.wWords.UseVisualStyleBackColor = true;
			this.wWords.CheckedChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// reallyTime
			// 
			this.reallyTime.Interval = 600;
			this.reallyTime.Tick += new System.EventHandler(this.reallyTime_Tick);
			// 
			// FindInSheets
			// 
			this.FindInSheets.Image = ((System.Drawing.Image)(resources.GetObject("FindInSheets.Image")));
			this.FindInSheets.Location = new System.Drawing.Point(6, 82);
			this.FindInSheets.Name = "FindInSheets";
			this.FindInSheets.Size = new System.Drawing.Size(18, 23);
			this.FindInSheets.TabIndex = 19;
			this.toolTip1.SetToolTip(this.FindInSheets, "Find In Sheets");
			this.FindInSheets.UseVisualStyleBackColor = true;
			this.FindInSheets.Click += new System.EventHandler(this.FindInSheets_Click);
			// 
			// SwapBtn
			// 
			this.SwapBtn.Image = ((System.Drawing.Image)(resources.GetObject("SwapBtn.Image")));
			this.SwapBtn.Location = new System.Drawing.Point(225, 32);
			this.SwapBtn.Name = "SwapBtn";
			this.SwapBtn.Size = new System.Drawing.Size(19, 35);
			this.SwapBtn.TabIndex = 20;
			this.SwapBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.SwapBtn, "Swap");
			this.SwapBtn.UseVisualStyleBackColor = true;
			this.SwapBtn.Click += new System.EventHandler(this.SwapBtn_Click);
			// 
			// CheckList
			// 
			this.CheckList.CheckOnClick = true;
			this.CheckList.ContextMenuStrip = this.contextMenuStrip1;
			this.CheckList.FormattingEnabled = true;
			this.CheckList.Location = new System.Drawing.Point(6, 111);
			this.CheckList.Name = "CheckList";
			this.CheckList.ScrollAlwaysVisible = true;
			this.CheckList.Size = new System.Drawing.Size(238, 148);
			this.CheckList.TabIndex = 21;
			this.toolTip1.SetToolTip(this.CheckList, "Select the sheets to search in");
			this.CheckList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.CheckList_ItemCheck);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectAllToolStripMenuItem,
            this.selectCurrentlyOpenedToolStripMenuItem,
            this.selectNoneToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(204, 70);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
			// 
			// selectCurrentlyOpenedToolStripMenuItem
			// 
			this.selectCurrentlyOpenedToolStripMenuItem.Name = "selectCurrentlyOpenedToolStripMenuItem";
			this.selectCurrentlyOpenedToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.selectCurrentlyOpenedToolStripMenuItem.Text = "Select Currently Opened";
			this.selectCurrentlyOpenedToolStripMenuItem.Click += new System.EventHandler(this.selectCurrentlyOpenedToolStripMenuItem_Click);
			// 
			// selectNoneToolStripMenuItem
			// 
			this.selectNoneToolStripMenuItem.Name = "selectNoneToolStripMenuItem";
			this.selectNoneToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
			this.selectNoneToolStripMenuItem.Text = "Select None";
			this.selectNoneToolStripMenuItem.Click += new System.EventHandler(this.selectNoneToolStripMenuItem_Click);
			// 
			// FindReplace
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(250, 110);
			this.Controls.Add(this.CheckList);
			this.Controls.Add(this.ReplaceBtn);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.SwapBtn);
			this.Controls.Add(this.FindInSheets);
			this.Controls.Add(this.wWords);
			this.Controls.Add(this.mCase);
			this.Controls.Add(this.ReplaceAllBtn);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.Forward);
			this.Controls.Add(this.Backward);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FindReplace";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Find And Replace";
			this.VisibleChanged += new System.EventHandler(this.FindReplace_VisibleChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FindReplace_FormClosing);
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		/// <summary>
		/// parent is kept as MainForm and read later for its sheet list, opened sheet, rich text
		/// box and filter box.
		/// </summary>
		public FindReplace( Form1 parent)
		{
			InitializeComponent();
			this.Icon = GetResource.Icon(this,"Jessamine.ico");
			MainForm = parent;
		}
		#region Properties
		public bool MatchCase 
		{
			set {  mCase.Checked = value; }
			get { return  mCase.Checked; }
		}
		
		public bool WholeWords
		{
			set { wWords.Checked = value; }
			get { return wWords.Checked; }
		}

		public bool Expanded
		{
			set
			{
				if (value)
					this.Height = ExpandedHeight;
				else
					this.Height = CollapsedHeight;
			}
			get { return this.Height == ExpandedHeight; }
		}
		#endregion

		#region Events
		public event FindHandler Find;
		public event ReplaceHandler Replace;
		public event ReplaceAllHandler ReplaceAll;
		public event FindChangedHandler FindChanged;
		#endregion

		#region On Event
		/// <summary>
		/// Flags are OR-ed from the checkboxes and the direction. For example, Match Case checked
		/// with back true gives MatchCase | Reverse.
		/// </summary>
		private void OnFind(bool back)
		{
			try
			{
				this.Find(textBox1.Text, (mCase.Checked ? RichTextBoxFinds.MatchCase : 0) | (wWords.Checked ? RichTextBoxFinds.WholeWord : 0)|(back?RichTextBoxFinds.Reverse:0));
			}
			catch { }
		}
		
		private void OnReplace()
		{
			try
			{
				this.Replace(textBox2.Text);
			}
			catch{}
		}

		private void OnReplaceAll()
		{
			try
			{
				// Replace All never passes Reverse; direction does not apply to it.
				this.ReplaceAll(textBox1.Text, textBox2.Text, (mCase.Checked ? RichTextBoxFinds.MatchCase : 0) | (wWords.Checked ? RichTextBoxFinds.WholeWord : 0));
			}
			catch { }
		}

		private void OnFindChanged()
		{
			try
			{
				// Sends the same case and word flags as Find, without a direction.
				this.FindChanged(textBox1.Text, (mCase.Checked ? RichTextBoxFinds.MatchCase : 0) | (wWords.Checked ? RichTextBoxFinds.WholeWord : 0));
			}
			catch { }
		}
		#endregion

		/// <summary>
		/// Draws the "Find" and "Replace" labels left of each text box, plus a bracket line from
		/// x=5 to the box's left edge along its top and bottom rows.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (Font font = new Font("Microsoft Sans Serif", 8.0f))
			using (Pen pen = new Pen(SystemColors.ControlDark))
			{
				e.Graphics.DrawString("Find", font,Brushes.Black,new Point(6,textBox1.Top+3));
				e.Graphics.DrawString("Replace", font,Brushes.Black,new Point(6,textBox2.Top+3));
				e.Graphics.DrawLines(pen, new Point[] {new Point(textBox1.Left,textBox1.Top),new Point(5,textBox1.Top),new Point(5, textBox1.Top+textBox1.Height-1),new Point(textBox1.Left,textBox1.Top+textBox1.Height-1)});
				e.Graphics.DrawLines(pen, new Point[] {new Point(textBox2.Left,textBox2.Top),new Point(5,textBox2.Top),new Point(5, textBox2.Top+textBox2.Height-1),new Point(textBox2.Left,textBox2.Top+textBox2.Height-1)});
			}
		}

		/// <summary>
		/// Two-click confirmation. The first click only changes the caption to "Really?". The
		/// second click restores the caption, raises ReplaceAll, then calls NotFound, so a
		/// non-empty find box turns salmon and Replace is disabled.
		/// </summary>
		private void ReplaceAll_Click(object sender, System.EventArgs e)
		{
			if (ReplaceAllBtn.Text == "Replace All")
			{
				ReplaceAllBtn.Text = "Really?";
				return;
			}
			else
				ReplaceAllBtn.Text = "Replace All";
			
			OnReplaceAll();
			NotFound();
		}

		/// <summary>
		/// Leaving starts the timer and re-entering stops it, so the "Really?" state expires only
		/// after the pointer has stayed away for a full interval.
		/// </summary>
		private void ReplaceAll_MouseLeave(object sender, System.EventArgs e)
		{
			reallyTime.Start();
		}

		private void ReplaceAll_MouseEnter(object sender, System.EventArgs e)
		{
			reallyTime.Stop();
		}

		private void reallyTime_Tick(object sender, System.EventArgs e)
		{
			reallyTime.Stop();
			ReplaceAllBtn.Text = "Replace All";
		}

		/// <summary>
		/// Centers this window on the parent's bounds. For example, parent Top 100 and Height 600
		/// with this Height 134 gives Top = 100 + 466/2 = 333.
		/// </summary>
		private void CenterOf(Form parent)
		{
			this.Top = parent.Top + (parent.Height-this.Height)/2;
			this.Left = parent.Left + (parent.Width-this.Width)/2;
		}

		/// <summary>
		/// Also wired to both checkboxes' CheckedChanged events, so toggling an option raises
		/// FindChanged again.
		/// </summary>
		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			OnFindChanged();
		}

		/// <summary>
		/// Only closes started by the user are cancelled and turned into Hide, keeping the instance
		/// reusable; other close reasons proceed normally.
		/// </summary>
		private void FindReplace_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
		
		#region icall
		public void SetFind(string text)
		{
			textBox1.Text = text;
		}

		/// <summary>
		/// With an empty find box, neither the color nor the Replace button changes.
		/// </summary>
		public void NotFound()
		{
			if (textBox1.TextLength > 0)
			{
				textBox1.BackColor = Color.Salmon;
				ReplaceBtn.Enabled = false;
			}
		}

		public void Found()
		{
			textBox1.BackColor = SystemColors.Window;
			ReplaceBtn.Enabled = true;
		}
		#endregion

		/// <summary>
		/// After replacing, searches forward so the next match is already selected.
		/// </summary>
		private void ReplaceBtn_Click(object sender, System.EventArgs e)
		{
			OnReplace();
			OnFind(false);			
		}

		private void Forward_Click(object sender, System.EventArgs e)
		{
			OnFind(false);
		}

		private void Backward_Click(object sender, System.EventArgs e)
		{
			OnFind(true);
		}

		/// <summary>
		/// Toggling Expanded changes the height, which is what shows or hides the sheet checklist
		/// below y=111.
		/// </summary>
		private void FindInSheets_Click(object sender, System.EventArgs e)
		{
			if (Expanded == false)
			{
				FindInSheets.Image = GetResource.GetImage("Up.png");
				Expanded = true;
			}
			else
			{
				FindInSheets.Image = GetResource.GetImage("Down.png");
				Expanded = false;
			}
		}

		private void SwapBtn_Click(object sender, System.EventArgs e)
		{
			string tempText = textBox1.Text;
			textBox1.Text = textBox2.Text;
			textBox2.Text = tempText;
		}

		/// <summary>
		/// Copies the main form's sheet items, pins separator items to Indeterminate, then checks
		/// the opened sheet. If that sheet is not in the list, IndexOf gives -1, SetItemChecked
		/// throws, and the empty catch leaves the list unchecked.
		/// </summary>
		public void RefreshSheets()
		{
			CheckList.Items.Clear();
			CheckList.Items.AddRange(MainForm.SheetList.Items);
			for (int i=0; i<CheckList.Items.Count; i++)
				if (((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					CheckList.SetItemCheckState(i, CheckState.Indeterminate);
			if (MainForm.OpenedSheet != "")
				try
				{
					CheckList.SetItemChecked(CheckList.Items.IndexOf(MainForm.OpenedSheet), true);
				}
				catch {}
		}

		/// <summary>
		/// ItemCheck fires before the state changes. An item that is currently indeterminate is
		/// forced to stay indeterminate. CheckedIndices also includes indeterminate items, so those
		/// are subtracted to count real checked sheets. Unchecking the last one (count 1) disables
		/// every search button.
		/// </summary>
		private void CheckList_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (e.CurrentValue == CheckState.Indeterminate)
				e.NewValue = CheckState.Indeterminate;
			int count = CheckList.CheckedIndices.Count;
			foreach (int i in CheckList.CheckedIndices)
				if (CheckList.GetItemCheckState(i) == CheckState.Indeterminate)
						count--;
			if (count == 1 && !((string)CheckList.Items[e.Index]).Contains(SheetHolder.separator) && e.NewValue == CheckState.Unchecked)
			{
				Forward.Enabled = false;
				Backward.Enabled = false;
				ReplaceBtn.Enabled = false;
				ReplaceAllBtn.Enabled = false;
			}
			else
			{
				Forward.Enabled = true;
				Backward.Enabled = true;
				ReplaceBtn.Enabled = true;
				ReplaceAllBtn.Enabled = true;
			}
		}

		/// <summary>
		/// Returns startingSheet unchanged when the window is collapsed. Otherwise it scans in the
		/// chosen direction from the start, then wraps around, skipping separators and unchecked
		/// items. Example: sheets checked at 1 and 4, starting at 4 going forward: indexes 5 and up
		/// find nothing, the wrap scans 0–3 and returns item 1. If nothing is found, index is
		/// unchanged.
		/// </summary>
		public string GetNextSheet(bool forward, string startingSheet)
		{
			if (!Expanded)
				return startingSheet;
			bool found = false;
			int index = CheckList.Items.IndexOf(startingSheet);
			if (forward)
			{
				for (int i=index+1; i<CheckList.Items.Count && !found; i++)
					if (CheckList.GetItemChecked(i) && !((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					{
						index = i;
						found = true;
					}
				if (!found)
					for (int i=0; i<index && !found; i++)
						if (CheckList.GetItemChecked(i) && !((string)CheckList.Items[i]).Contains(SheetHolder.separator))
						{
							index = i;
							found = true;
						}
			}
			else
			{
				for (int i=index-1; i>=0 && !found; i--)
					if (CheckList.GetItemChecked(i) && !((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					{
						index = i;
						found = true;
					}
				if (!found)
					for (int i=CheckList.Items.Count-1; i>index && !found; i--)
						if (CheckList.GetItemChecked(i) && !((string)CheckList.Items[i]).Contains(SheetHolder.separator))
						{
							index = i;
							found = true;
						}
			}
			return (string)CheckList.Items[index];
		}

		public string[] GetCheckedSheets()
		{
			if (!Expanded)
				return new string[] {MainForm.OpenedSheet};
			
			// The array is sized as checked items minus checked separators, so it matches exactly
			// the non-separator entries copied below.
			string[] toRet = new string[CheckList.CheckedIndices.Count-SeparatorCount()];
			int index = 0;
			foreach (int i in CheckList.CheckedIndices)
				if (!((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					toRet[index++] = (string)CheckList.Items[i];
			return toRet;
		}

		/// <summary>
		/// Reads the checklist whether or not the window is expanded.
		/// </summary>
		public bool OpenedSheetIsChecked()
		{
			foreach (int i in CheckList.CheckedIndices)
				if ((string)CheckList.Items[i] == MainForm.OpenedSheet)
					return true;
			return false;
		}

		private int SeparatorCount()
		{
			int count = 0;
			foreach (int i in CheckList.CheckedIndices)
				if (((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					count++;
			return count;
		}

		private void FindReplace_VisibleChanged(object sender, System.EventArgs e)
		{
			if (Visible)
			{
				CenterOf(MainForm);
				if (MainForm.richTextBox.SelectionLength > 0)
				{
					// Only the first line of a multi-line selection becomes the search text.
					textBox1.Text = MainForm.richTextBox.SelectedText.Split('\n')[0];
					OnFindChanged();
				}
				else if (MainForm.filter.TextLength > 0 && !MainForm.filter.Font.Italic)
				{
					// The filter text is used only when its font is not italic.
					textBox1.Text = MainForm.filter.Text;
					OnFindChanged();
				}
				// Refreshes the sheets after prefilling, so the opened sheet starts out checked.
				RefreshSheets();
			}
		}

		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i=0; i<CheckList.Items.Count; i++)
				if (!((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					CheckList.SetItemChecked(i, true);
		}

		/// <summary>
		/// In a single pass, unchecks every sheet and re-checks the one matching OpenedSheet,
		/// leaving separator items untouched.
		/// </summary>
		private void selectCurrentlyOpenedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i=0; i<CheckList.Items.Count; i++)
			{
				if (!((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					CheckList.SetItemChecked(i, false);
				if ((string)CheckList.Items[i] == MainForm.OpenedSheet)
					CheckList.SetItemChecked(i, true);
			}
		}

		/// <summary>
		/// Separator items are skipped so they keep their Indeterminate state.
		/// </summary>
		private void selectNoneToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int i=0; i<CheckList.Items.Count; i++)
				if (!((string)CheckList.Items[i]).Contains(SheetHolder.separator))
					CheckList.SetItemChecked(i, false);
		}
	}
}

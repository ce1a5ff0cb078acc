/*
 * Implements the editor window: menu and toolbar handlers act on the one RichTextBox, plus
 * printing, search highlighting and an online update check. The window title doubles as shared
 * state, holding either the untitled marker or the current file path followed by " - LitePad". The
 * open handlers read that title to choose between Save As and saving back to the path cut out of
 * it. SaveTheFile and OpenTheFile are the only paths that show the file dialogs and rewrite the
 * title. The new, delete-all and open handlers call them after asking whether to keep the current
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Reflection;


namespace LitePad
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class LitePad : Form
	{
		/// <summary>
		/// Dialogs are created once in the constructor and reused, so Title and Filter are set
		/// again before each ShowDialog.
		/// </summary>
		public SaveFileDialog savefile;
		public OpenFileDialog openfile;
		public string find_string;
		public int main;
		
		
		public LitePad()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Runs after InitializeComponent, so this spelling replaces the designer's title; the
			// open handlers compare the title against exactly this string to detect a document
			// that was never saved.
			this.Text = "Untitled - LitePad (v0.01)";
			savefile = new SaveFileDialog();
			openfile = new OpenFileDialog();
			txtSpc.TabIndex = 5;
			txtSpc.Focus();
		}
		
		void LitePad_Load(object sender, EventArgs e)
		{
		}
		
		void menuNew_click(object sender, EventArgs e)
		{
			savefile.Title = "Save As";
			
			// Yes saves first and clears only if the Save As dialog returned OK, No clears
			// straight away, and Cancel falls through with the text untouched.
			DialogResult newMDg = MessageBox.Show("Do you want to save the current file?", "LitePad", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			 if (newMDg.Equals(DialogResult.Yes))
			 {
			 	if (!SaveTheFile()) return;
			 	txtSpc.Clear();
			 	this.Text = "Untitled - LitePad (v0.01)";
			 }
			 else if (newMDg.Equals(DialogResult.No))
			 {
			 	txtSpc.Clear();
			 	this.Text = "Untitled - LitePad (v0.01)";
			 }
		}
		
		
		/// <summary>
		/// Draws the whole text once at (30, 30) in black with the editor's font. HasMorePages is
		/// never set, so a print job is always a single page and text past its bottom edge is not
		/// printed.
		/// </summary>
		void PrintDocumentOnPrintPage (object sender, PrintPageEventArgs e)
		  {
		 	  e.Graphics.DrawString(txtSpc.Text, txtSpc.Font, Brushes.Black, 30, 30);
		  
		  }
		
		/// <summary>
		/// Keeps the menu check mark and the control's WordWrap equal; both start true from the
		/// designer.
		/// </summary>
		void menuWordWrap_Click(object sender, EventArgs e)
		{
			if (menuWordWrap.Checked == false)
			{
				menuWordWrap.Checked = true;
				txtSpc.WordWrap= true;
			}
			else
			{
				menuWordWrap.Checked = false;
				txtSpc.WordWrap = false;
			}
		}
		
		
		/// <summary>
		/// With unmodified text the file dialog opens at once. Otherwise No discards the edits, an
		/// untitled window goes through Save As and stops if that is cancelled, and a titled window
		/// asks a second time and saves back to the path in its title.
		/// </summary>
		void menuOpen_Click(object sender, EventArgs e)
		{
			DialogResult rslt, mdg;
			
			if (txtSpc.Modified == true)
				 {
				    rslt = MessageBox.Show("Do you want to save the current file?", "LitePad", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				    if (rslt == DialogResult.No)
				    {
				    	txtSpc.Modified = false;
				    	OpenTheFile();
				    }
					else if (this.Text == "Untitled - LitePad (v0.01)")
				    {
				    	if (!SaveTheFile()) return;
				    	OpenTheFile();
				    }
				    else
				    {
				    	mdg = MessageBox.Show("The current file has been modified. Do you want to save the changes?", "LitePad", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				    	if (mdg == DialogResult.Yes)
				    	{
				    		// The path is the title up to the last " - LitePad", which covers both
				    		// title forms; for "C:\a.txt - LitePad (v0.01)" the cut is at index 8,
				    		// giving "C:\a.txt".
				    		txtSpc.SaveFile(this.Text.Substring(0, this.Text.LastIndexOf(" - LitePad")), RichTextBoxStreamType.PlainText);
				    		OpenTheFile();
				    	}
				    	else
				    	{
				    		OpenTheFile();
				    	}
				 }
		}
		else
			OpenTheFile();
		}
		void statusBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			
		}
		
		void menuSave_Click(object sender, EventArgs e)
		{
			SaveTheFile();
		}
		
		void menuSelectAll_Click(object sender, EventArgs e)
		{
			// An empty editor gets a message box instead of a selection.
			if (txtSpc.Text != "")
			txtSpc.SelectAll();
			else
				MessageBox.Show("Now, why would you want to select a blank space? ;)", "LitePad");
		}
		
		void menuTimeDate_Click(object sender, EventArgs e)
		{
			string getTimeAndDate = (DateTime.Now.ToShortTimeString() + " " + DateTime.Now.ToShortDateString());
			// The caret target is worked out before Text is replaced, because assigning Text moves
			// the caret; with the caret at 4 and a 15-character stamp it lands at 19, just after
			// the inserted stamp.
			int sc = txtSpc.SelectionStart + getTimeAndDate.Length;
			txtSpc.Text = txtSpc.Text.Insert(txtSpc.SelectionStart, getTimeAndDate);
			txtSpc.SelectionStart = sc;
		}
		
		/// <summary>
		/// Returns true only when the user confirmed a file name and the text was written; callers
		/// use false to abandon clearing, opening or closing.
		/// </summary>
		bool SaveTheFile()
		{
			savefile.Title = "Save As";
			savefile.Filter = "Generic text file (*.TXT)|*.txt|All Files (*.*)|*.*|Litepad Text Document (*.ltxt)|*.ltxt|.1ST Text Document (*.1ST)|*.1st|FOURTH Source Code (*.4TH)|*.4th|Text602 Text File (*.602)|*.602|ADA source code file (*.A, *.ADA, *.ADS, *.ADB)|*.a;*.ada;*.ads;*.adb|ACTOR Source Code (*.ACT)|*.act|AMPL Source Code (*.AMPL)|*.ampl|ASCII text file (*.ASC)|*.asc|Assembler Language Source (*.ASM)|*.asm|HP AdvancedWrite Text File (*.AM)|*.am|Autoit v3 Language Source (*.AU3)|*.au3|BASIC Language Source (*.BAS)|*.bas|Batch File (*.BAT, *.CMD, *.NT)|*.bat;*.cmd;*.nt|B Language Source (*.B)|*.b|Brainfuck Language Source (*.BF)|*.bf|Boo Language Source (*.BOO)|*.boo|C-- Language Source (*.C--, *H--)|*.c--;*.h--|C Language Source (*.C, *.H)|*.c;*.h|C++ Language Source(*.CC, *CPP, *.CXX, *.C, *.H, *.HH, *.HPP, *.HXX, *.H++)|*.cc;*.cpp;*.cxx;*.c;*.h;*.hh;*.HPP|C# Source File (*.CS)|*.cs|C + ASM Language Source (*.CAS)|*.cas|Clojure Language Source (*.CLJ)|*.clj|COBOL Language Source (*.CBL)|*.cbl|Creative BASIC Language Source (*.CBA)|*.cba|Cascade Style Sheets Language Source (*.CSS)|*.css)|D Language Source (*.D)|*.d|DarkBasic Language Source (*.DBA)|*.dba|DIBOL Language Source (*.DBL)|*.dbl|DOS Text File (*.DOS)|*.dos|E Language Source (*.E, *.E-AWT, *.E-SWT)|*.e;*.e-awt;*e-swt|Email file (*.EMAIL)|*.email|Erlang Language Source (*.ERL, *.HRL)|*.erl;*.hrl|Frequently Asked Questions Text File (*.FAQ)|*.faq|Clonato Text Document (*.FTXT)|*.ftxt|Forton Language Source (*.F, *F90, *.F95, *.F2K)|.f;*.f90;*.f95;*.f2k|Hypertext Markup Language (*.HTML, *.HTM, *.SHTML, *.SHTM, *.XHTML, *.HTA)|*.html;*.htm,*.shtml;*.shtm;*.xhtml;*.hta|MS INI File (*.INI, *.INF, *.REG, *.URL)|*.ini;*.inf;*.reg;*.url|Java Source Language (*.JAVA)|*.java|Javascript Source Language (*.JS)|*.js|KiXtart Source Language (*.KIX)|*.kix|List Processing Source Language (*.LSP, *.LISP)|*.lsp;*.lisp|LUA Source Language (*.LUA)|*.lua|Makefile (*.MAK)|*.mak|Pascal Source Language (*.PAS, *.INC)|*.pas;*.inc|Perl Source Language (*.PL, *.PM, *PLX)|*.pl;*.pm;*.plx|PHP Hyptertext file (*.PHP, *.PHP3, *.PHPT, *.PHTML)|*.php;*.php3;*.phpt;*.phtml|Postscript File (*.PS)|*.ps|Windows Powershell Script (*.PS1, *.PSM1)|*.ps1;*.psm1|Python Language Source (*.PY, *.PYW)|*.py;*.pyw|R Language Source (*.R)|*.r|Ruby Language Source (*.RB, *.RBW)|*.rb;*.rbw|Smalltalk File (*.ST)|*.st|Scheme Language Source (*.SCM, *.SMD, *.SS)|*.scm;*.smd;*.ss|Structured Query Language Source (*.SQL)|*.sql|Verilog File (*.V, .SV, .VH, .SVH)|*.v;*.sv;*.vh;*.svh";
			if (savefile.ShowDialog() == DialogResult.OK)
			{
				// Written as plain text, so any font or colour applied in the editor is not stored
				// in the file.
				txtSpc.SaveFile(savefile.FileName, RichTextBoxStreamType.PlainText);
				// The title stores the saved path; the open handlers later cut that path back out
				// of the title to save again without a dialog.
				this.Text = savefile.FileName + " - LitePad";
				return true;
			}
			return false;
		}
		
		void OpenTheFile()
		{
			openfile.Title = "Open";
			openfile.Filter = "Generic text file (*.TXT)|*.txt|All Files (*.*)|*.*|Litepad Text Document (*.ltxt)|*.ltxt|.1ST Text Document (*.1ST)|*.1st|FOURTH Source Code (*.4TH)|*.4th|Text602 Text File (*.602)|*.602|ADA source code file (*.A, *.ADA, *.ADS, *.ADB)|*.a;*.ada;*.ads;*.adb|ACTOR Source Code (*.ACT)|*.act|AMPL Source Code (*.AMPL)|*.ampl|ASCII text file (*.ASC)|*.asc|Assembler Language Source (*.ASM)|*.asm|HP AdvancedWrite Text File (*.AM)|*.am|Autoit v3 Language Source (*.AU3)|*.au3|BASIC Language Source (*.BAS)|*.bas|Batch File (*.BAT, *.CMD, *.NT)|*.bat;*.cmd;*.nt|B Language Source (*.B)|*.b|Brainfuck Language Source (*.BF)|*.bf|Boo Language Source (*.BOO)|*.boo|C-- Language Source (*.C--, *H--)|*.c--;*.h--|C Language Source (*.C, *.H)|*.c;*.h|C++ Language Source(*.CC, *CPP, *.CXX, *.C, *.H, *.HH, *.HPP, *.HXX, *.H++)|*.cc;*.cpp;*.cxx;*.c;*.h;*.hh;*.HPP|C# Source File (*.CS)|*.cs|C + ASM Language Source (*.CAS)|*.cas|Clojure Language Source (*.CLJ)|*.clj|COBOL Language Source (*.CBL)|*.cbl|Creative BASIC Language Source (*.CBA)|*.cba|Cascade Style Sheets Language Source (*.CSS)|*.css)|D Language Source (*.D)|*.d|DarkBasic Language Source (*.DBA)|*.dba|DIBOL Language Source (*.DBL)|*.dbl|DOS Text File (*.DOS)|*.dos|E Language Source (*.E, *.E-AWT, *.E-SWT)|*.e;*.e-awt;*e-swt|Email file (*.EMAIL)|*.email|Erlang Language Source (*.ERL, *.HRL)|*.erl;*.hrl|Frequently Asked Questions Text File (*.FAQ)|*.faq|Clonato Text Document (*.FTXT)|*.ftxt|Forton Language Source (*.F, *F90, *.F95, *.F2K)|.f;*.f90;*.f95;*.f2k|Hypertext Markup Language (*.HTML, *.HTM, *.SHTML, *.SHTM, *.XHTML, *.HTA)|*.html;*.htm,*.shtml;*.shtm;*.xhtml;*.hta|MS INI File (*.INI, *.INF, *.REG, *.URL)|*.ini;*.inf;*.reg;*.url|Java Source Language (*.JAVA)|*.java|Javascript Source Language (*.JS)|*.js|KiXtart Source Language (*.KIX)|*.kix|List Processing Source Language (*.LSP, *.LISP)|*.lsp;*.lisp|LUA Source Language (*.LUA)|*.lua|Makefile (*.MAK)|*.mak|Pascal Source Language (*.PAS, *.INC)|*.pas;*.inc|Perl Source Language (*.PL, *.PM, *PLX)|*.pl;*.pm;*.plx|PHP Hyptertext file (*.PHP, *.PHP3, *.PHPT, *.PHTML)|*.php;*.php3;*.phpt;*.phtml|Postscript File (*.PS)|*.ps|Windows Powershell Script (*.PS1, *.PSM1)|*.ps1;*.psm1|Python Language Source (*.PY, *.PYW)|*.py;*.pyw|R Language Source (*.R)|*.r|Ruby Language Source (*.RB, *.RBW)|*.rb;*.rbw|Smalltalk File (*.ST)|*.st|Scheme Language Source (*.SCM, *.SMD, *.SS)|*.scm;*.smd;*.ss|Structured Query Language Source (*.SQL)|*.sql|Verilog File (*.V, .SV, .VH, .SVH)|*.v;*.sv;*.vh;*.svh";
			
			{
				// Clearing the previous name makes each Open dialog start with an empty file-name
				// box.
				openfile.FileName = string.Empty;
			}
			if (openfile.ShowDialog() == DialogResult.OK)
			{
				
			if (openfile.FileName == string.Empty)
			{
				return;
			}
			
			
			
			// Loaded as plain text, replacing the editor contents and the formatting applied
			// earlier.
			txtSpc.LoadFile(openfile.FileName, RichTextBoxStreamType.PlainText);		
			
			
			
			this.Text = openfile.FileName + " - LitePad (v0.01)";
		}
		}
			
		
		
		
		void menuQuit_Click(object sender, EventArgs e)
		{
			// Modified is forced true just before the test, so the save prompt appears on every
			// exit, whether or not the text changed.
			txtSpc.Modified = true;
			if (txtSpc.Modified == true)
				   {
				    DialogResult changesDLg;
				    changesDLg = MessageBox.Show("Do you want to save the changes to this document?", "LitePad", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				    if (changesDLg == DialogResult.Yes)
				    {
				    	// A cancelled Save As returns here and the window stays open.
				    	if (!SaveTheFile()) return;
				    	txtSpc.Modified = false;
				    	this.Close();
				    }
				    else if (changesDLg == DialogResult.No)
				    {
				    	txtSpc.Modified = false;
				    	this.Close();
				    }
				    else if (changesDLg == DialogResult.Cancel)
				    {
				    }
			}
		}
		void menuFontSelect_Click(object sender, EventArgs e)
		{
			FontDialog fontDG = new FontDialog();
			// The dialog starts from the selection's font and colour, and the result applies only
			// to the selected text, not the whole control.
			fontDG.Font = txtSpc.SelectionFont;
			fontDG.Color = txtSpc.SelectionColor;
			if (fontDG.ShowDialog() == DialogResult.OK)
			{
					txtSpc.SelectionFont = fontDG.Font;
					txtSpc.SelectionColor = fontDG.Color;
			}
		}
		
		/// <summary>
		/// Changes the background of the whole editor, not just the selection.
		/// </summary>
		void menuBackgroundColor_Click(object sender, EventArgs e)
		{
			ColorDialog bgDG = new ColorDialog();
			if (bgDG.ShowDialog() == DialogResult.OK)
			{
				txtSpc.BackColor = bgDG.Color;
			}
		}
		
		void menuAbout_Click(object sender, EventArgs e)
		{
			About aboutdg = new About();
			aboutdg.ShowDialog();
		}
		void menuRedo_Click(object sender, EventArgs e)
		{
			txtSpc.Redo();
		}
		
		/// <summary>
		/// Any edit enables undo and redo in both the menu and the toolbar; nothing in the shown
		/// code disables them again.
		/// </summary>
		void txtSpc_TextChanged(object sender, EventArgs e)
		{
			menuRedo.Enabled = true;
			menuUndo.Enabled = true;
			undoStripBtn.Enabled =true;
			redoStripBtn.Enabled = true;
			// Asking for the line of an index far beyond the end gives the last line, so adding 1
			// yields the line count; "Cols" is the total character count. For "ab\ncd" the label
			// reads "Line: 2 Cols: 5".
			linesStatusLabel.Text = "Line: " + (txtSpc.GetLineFromCharIndex(int.MaxValue) + 1) + " Cols: " + txtSpc.Text.Length;
		}
		void menuUndo_Click(object sender, EventArgs e)
		{
			txtSpc.Undo();
		}
		
		void previewDiag_Load(object sender, EventArgs e)
		{
		}
		
		void menuItem7_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Each click empties the box and swaps the designer's italic placeholder font for the form
		/// font in regular style.
		/// </summary>
		void txtsearch_Click(object sender, EventArgs e)
		{
			txtsearch.Text = "";
			
			txtsearch.Font = new Font(this.Font, FontStyle.Regular);
		}
		
		private void searchStripBtn_Click(object sender, System.EventArgs e)
		{
			// Reassigning the same text drops earlier formatting, which removes the yellow from
			// the previous search before new matches are marked.
			int index = 0;
			string lasttext = txtSpc.Text;
			txtSpc.Text = "";
			txtSpc.Text = lasttext;
		// The loop runs while the start index has not passed the last match. For "abab" and "ab"
		// the last match is at 2: index 0 marks 0 and moves to 1, index 1 marks 2 and moves to 3,
		// and the loop stops. With no match LastIndexOf is -1 and nothing is marked.
		while(index <= txtSpc.Text.LastIndexOf(txtsearch.Text))
		{
			// Find selects the match, so the next line colours that selection.
			txtSpc.Find(txtsearch.Text, index, txtSpc.TextLength, RichTextBoxFinds.None);
			txtSpc.SelectionBackColor = Color.Yellow;
			index = txtSpc.Text.IndexOf(txtsearch.Text, index) + 1;
		}
		
		}
		
		/// <summary>
		/// Same flow as the File &gt; New menu item: save, discard or cancel.
		/// </summary>
		void newStripBtn_Click(object sender, EventArgs e)
		{
		 savefile.Title = "Save As";
			
			DialogResult newMDg = MessageBox.Show("Do you want to save the current file?", "LitePad", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			 if (newMDg.Equals(DialogResult.Yes))
			 {
			 	if (!SaveTheFile()) return;
			 	txtSpc.Clear();
			 	this.Text = "Untitled - LitePad (v0.01)";
			 }
			 else if (newMDg.Equals(DialogResult.No))
			 {
			 	txtSpc.Clear();
			 	this.Text = "Untitled - LitePad (v0.01)";
			 }
			 else if (newMDg.Equals(DialogResult.Cancel))
			 {
			 }
		}
		
		/// <summary>
		/// Same decision tree as the File &gt; Open menu handler.
		/// </summary>
		void openStripBtn_Click(object sender, EventArgs e)
		{
			DialogResult rslt, mdg;
			
			if (txtSpc.Modified == true)
				 {
				    rslt = MessageBox.Show("Do you want to save the current file?", "LitePad", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				    if (rslt == DialogResult.No)
				    {
				    	txtSpc.Modified = false;
				    	OpenTheFile();
				    }
					else if (this.Text == "Untitled - LitePad (v0.01)")
				    {
				    	if (!SaveTheFile()) return;
				    	OpenTheFile();
				    }
				    else
				    {
				    	mdg = MessageBox.Show("The current file has been modified. Do you want to save the changes?", "LitePad", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				    	if (mdg == DialogResult.Yes)
				    	{
				    		txtSpc.SaveFile(this.Text.Substring(0, this.Text.LastIndexOf(" - LitePad")), RichTextBoxStreamType.PlainText);
				    		OpenTheFile();
				    	}
				    	else
				    	{
				    		OpenTheFile();
				    	}
				 }
		}
		else
			OpenTheFile();
		
		}
		
		void menuCut_Click(object sender, EventArgs e)
		{
			txtSpc.Cut();
		}
		void menuCopy_Click(object sender, EventArgs e)
		{
			txtSpc.Copy();
		}
		void menuPaste_Click(object sender, EventArgs e)
		{
			txtSpc.Paste();
		}
		/// <summary>
		/// Despite its menu label this runs the New flow, prompting to save and then clearing the
		/// text and resetting the title.
		/// </summary>
		void menuDeleteAll_Click(object sender, EventArgs e)
		{savefile.Title = "Save As";
			
			DialogResult newMDg = MessageBox.Show("Do you want to save the current file?", "LitePad", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			 if (newMDg.Equals(DialogResult.Yes))
			 {
			 	if (!SaveTheFile()) return;
			 	txtSpc.Clear();
			 	this.Text = "Untitled - LitePad (v0.01)";
			 }
			 else if (newMDg.Equals(DialogResult.No))
			 {
			 	txtSpc.Clear();
			 	this.Text = "Untitled - LitePad (v0.01)";
			 }

		}

		void saveStripBtn_Click(object sender, EventArgs e)
		{
			SaveTheFile();
		}
		void cutStripBtn_Click(object sender, EventArgs e)
		{
			txtSpc.Cut();
		}
		void copyStripBtn_Click(object sender, EventArgs e)
		{
			txtSpc.Copy();
		}
		void pasteStripBtn_Click(object sender, EventArgs e)
		{
			txtSpc.Paste();
		}
		void undoStripBtn_Click(object sender, EventArgs e)
		{
			txtSpc.Undo();
		}
		void redoStripBtn_Click(object sender, EventArgs e)
		{
			txtSpc.Redo();
		}
		
		/// <summary>
		/// Sets ForeColor for the whole control, whereas the Font dialog colours only the
		/// selection.
		/// </summary>
		void menuFontColor_Click(object sender, EventArgs e)
		{
			ColorDialog txtColorDG = new ColorDialog();
			if (txtColorDG.ShowDialog() == DialogResult.OK)
			{
				txtSpc.ForeColor = txtColorDG.Color;
			}
		}
		void menuLatestNews_Click (object sender, EventArgs e)
		{
			LatestNews lnews = new LatestNews();
			lnews.ShowDialog();
		}
		
		/// <summary>
		/// Reads an XML feed whose root element must be "litepad". Text under a "version" element
		/// becomes the remote version, and text under a "url" element becomes the download link.
		/// </summary>
		void menuUpdateChecker_Click (object sender, EventArgs e)
		{
			string downloadurl = String.Empty;
			Version newvers = null;
			string xmlurl = "http://updates.example/update.xml";
			
			System.Xml.XmlTextReader reader = null;
			
			try
			{
				reader = new System.Xml.XmlTextReader(xmlurl);
				// With DTD processing prohibited, a feed containing a DTD throws and lands in the
				// catch below.
				reader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
				
				reader.MoveToContent();
				
				string eltName = "";
				
				if ((reader.NodeType == System.Xml.XmlNodeType.Element) &&
				    (reader.Name == "litepad"))
				{
					while (reader.Read())
					{
						if (reader.NodeType == System.Xml.XmlNodeType.Element)
						{
							// Remembers the most recent start tag so the following text node can
							// be matched to it; text under any other element is ignored.
							eltName = reader.Name;
						}
						else
						{
							if ((reader.NodeType == System.Xml.XmlNodeType.Text) &&
							    (reader.HasValue))
							{
								switch (eltName)
								{
									case "version":
										// A malformed version string throws here and is reported
										// through the same error message as a network failure.
										newvers = new Version(reader.Value);
										break;
										
									case "url":
										downloadurl = reader.Value;
										break;
										
								}
							}
						  }
					  }
				  }
			  }
			  
			  //End of the Try block..

			  
			  catch (Exception)
			  {
			  	// After a failure newvers may still be null, and the version check below still
			  	// runs.
			  	MessageBox.Show("Error fetching update.");
			  }
			  
			    finally
			    {
			    	if (reader != null)
			    		reader.Close();
			    }
			  
			  
			  //Check versions
			  Version appvers = Assembly.GetExecutingAssembly().GetName().Version;
			  
			  // A version compared with null is greater, so a failed fetch gives a positive
			  // result: no download offer, and no "up to date" message because of the null test.
			  int vercomp = appvers.CompareTo(newvers);
			  
			  if (vercomp < 0)
			  {
			  	DialogResult downloadDLg;
			  	
			  	downloadDLg = MessageBox.Show("A new version of LitePad is available for download. Do you want to download it now?", "LitePad", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			  	if (downloadDLg == DialogResult.Yes)
			  	{
			  		Uri downloaduri;
			  		// The feed's link is launched only if it parses as an absolute http or https
			  		// address; anything else is silently ignored.
			  		if (Uri.TryCreate(downloadurl, UriKind.Absolute, out downloaduri) &&
			  		    (downloaduri.Scheme == Uri.UriSchemeHttp || downloaduri.Scheme == Uri.UriSchemeHttps))
			  			System.Diagnostics.Process.Start(downloadurl);
			  	}
			  }
			  else if (newvers != null)
			  	MessageBox.Show("LitePad is up to date.", "LitePad", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		  
		}
		void buttonStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}
		
		void txtSpc_MouseMove(object sender, MouseEventArgs e)
		{

		
		}
		/// <summary>
		/// Keeps the status bar's visibility and the menu check mark the same; both start visible
		/// and checked.
		/// </summary>
		void menuStatusBar_Click(object sender, EventArgs e)
		{
			if (statusBar.Visible == true)
			{
				statusBar.Visible = false;
				menuStatusBar.Checked = false;
			}
			else
			{
				statusBar.Visible = true;
				menuStatusBar.Checked = true;
			}
		}
		void menuPrint_Click(object sender, EventArgs e)
		{
			// A new PrintDocument is built on every click and printed straight away with the
			// default printer settings, with no dialog shown.
			PrintDocument printdocument = new PrintDocument();
			printdocument.PrintPage += new PrintPageEventHandler(PrintDocumentOnPrintPage);
			printdocument.Print();
			
		}
		void menuHelpDocs_Click(object sender, EventArgs e)
		{
			System.Diagnostics.Process.Start("http://updates.example/litepad-help-documents/");
		}
	}
}

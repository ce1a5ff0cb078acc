using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace LitePad
{
	partial class LitePad : Form
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private wyDay.Controls.VistaMenu menuTheme;
		private MainMenu menuButtons;
		private MenuItem menuFile;
		private MenuItem menuNew;
		private MenuItem menuOpen;
		private MenuItem menuSave;
		private MenuItem menuQuit;
		private MenuItem menuEdit;
		private MenuItem menuUndo;
		private MenuItem menuRedo;
		private MenuItem sep3;
		private MenuItem menuCut;
		private MenuItem menuCopy;
		private MenuItem menuPaste;
		private MenuItem menuDeleteAll;
		private MenuItem sep4;
		private MenuItem menuFormat;
		private MenuItem menuFontSelect;
		private MenuItem menuFontColor;
		private MenuItem menuBackgroundColor;
		private MenuItem menuHelp;
		private ToolStrip buttonStrip;
		private StatusStrip statusBar;
		private MenuItem sep2;
		private MenuItem menuWordWrap;
		private RichTextBox txtSpc;
		private MenuItem menuSelectAll;
		private MenuItem menuTimeDate;
		private PrintDialog printDiag;

		private MenuItem menuAbout;
		private ToolStripStatusLabel linesStatusLabel;
		private PageSetupDialog pageSetupDiag;
		private System.Drawing.Printing.PrintDocument document;
		private ToolStripTextBox txtsearch;
	    private ToolStripButton searchStripBtn;
	    private ToolStripButton newStripBtn;
	    private ToolStripSeparator toolStripSeparator1;
	    private ToolStripButton openStripBtn;
	    private ToolStripButton saveStripBtn;
		private ToolStripButton cutStripBtn;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton pasteStripBtn;
		private ToolStripButton copyStripBtn;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton undoStripBtn;
		private ToolStripButton redoStripBtn;
		private MenuItem menuLatestNews;
		private MenuItem menuHelpDocs;
		private MenuItem sep6;
		private MenuItem menuUpdateChecker;
		private MenuItem menuView;
		private MenuItem menuStatusBar;
		private MenuItem sep1;
		private MenuItem menuPrint;
		private MenuItem sep5;
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LitePad));
			this.menuTheme = new wyDay.Controls.VistaMenu(this.components);
			this.menuButtons = new System.Windows.Forms.MainMenu(this.components);
			this.menuFile = new System.Windows.Forms.MenuItem();
			this.menuNew = new System.Windows.Forms.MenuItem();
			this.menuOpen = new System.Windows.Forms.MenuItem();
			this.menuSave = new System.Windows.Forms.MenuItem();
			this.sep1 = new System.Windows.Forms.MenuItem();
			this.menuPrint = new System.Windows.Forms.MenuItem();
			this.sep2 = new System.Windows.Forms.MenuItem();
			this.menuQuit = new System.Windows.Forms.MenuItem();
			this.menuEdit = new System.Windows.Forms.MenuItem();
			this.menuUndo = new System.Windows.Forms.MenuItem();
			this.menuRedo = new System.Windows.Forms.MenuItem();
			this.sep3 = new System.Windows.Forms.MenuItem();
			this.menuCut = new System.Windows.Forms.MenuItem();
			this.menuCopy = new System.Windows.Forms.MenuItem();
			this.menuPaste = new System.Windows.Forms.MenuItem();
			this.menuDeleteAll = new System.Windows.Forms.MenuItem();
			this.sep4 = new System.Windows.Forms.MenuItem();
			this.menuSelectAll = new System.Windows.Forms.MenuItem();
			this.menuTimeDate = new System.Windows.Forms.MenuItem();
			this.menuFormat = new System.Windows.Forms.MenuItem();
			this.menuWordWrap = new System.Windows.Forms.MenuItem();
			this.sep5 = new System.Windows.Forms.MenuItem();
			this.menuFontSelect = new System.Windows.Forms.MenuItem();
			this.menuFontColor = new System.Windows.Forms.MenuItem();
			this.menuBackgroundColor = new System.Windows.Forms.MenuItem();
			this.menuView = new System.Windows.Forms.MenuItem();
			this.menuStatusBar = new System.Windows.Forms.MenuItem();
			this.menuHelp = new System.Windows.Forms.MenuItem();
			this.menuLatestNews = new System.Windows.Forms.MenuItem();
			this.menuHelpDocs = new System.Windows.Forms.MenuItem();
			this.menuUpdateChecker = new System.Windows.Forms.MenuItem();
			this.sep6 = new System.Windows.Forms.MenuItem();
			this.menuAbout = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusStrip();
			this.linesStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.buttonStrip = new System.Windows.Forms.ToolStrip();
			this.newStripBtn = new System.Windows.Forms.ToolStripButton();
			this.openStripBtn = new System.Windows.Forms.ToolStripButton();
			this.saveStripBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cutStripBtn = new System.Windows.Forms.ToolStripButton();
			this.copyStripBtn = new System.Windows.Forms.ToolStripButton();
			this.pasteStripBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.undoStripBtn = new System.Windows.Forms.ToolStripButton();
			this.redoStripBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.txtsearch = new System.Windows.Forms.ToolStripTextBox();
			this.searchStripBtn = new System.Windows.Forms.ToolStripButton();
			this.txtSpc = new System.Windows.Forms.RichTextBox();
			this.printDiag = new System.Windows.Forms.PrintDialog();
			this.pageSetupDiag = new System.Windows.Forms.PageSetupDialog();
			this.document = new System.Drawing.Printing.PrintDocument();
			((System.ComponentModel.ISupportInitialize)(this.menuTheme)).BeginInit();
			this.statusBar.SuspendLayout();
			this.buttonStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuTheme
			// 
			this.menuTheme.ContainerControl = this;
			// 
			// menuButtons
			// 
			this.menuButtons.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuFile,
			this.menuEdit,
			this.menuFormat,
			this.menuView,
			this.menuHelp});
			// 
			// menuFile
			// 
			this.menuFile.Index = 0;
			this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuNew,
			this.menuOpen,
			this.menuSave,
			this.sep1,
			this.menuPrint,
			this.sep2,
			this.menuQuit});
			this.menuFile.Text = "File";
			// 
			// menuNew
			// 
			this.menuNew.Index = 0;
			this.menuNew.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.menuNew.Text = "New";
			this.menuNew.Click += new System.EventHandler(this.menuNew_click);
			// 
			// menuOpen
			// 
			this.menuOpen.Index = 1;
			this.menuOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.menuOpen.Text = "Open...";
			this.menuOpen.Click += new System.EventHandler(this.menuOpen_Click);
			// 
			// menuSave
			// 
			this.menuSave.Index = 2;
			this.menuSave.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.menuSave.Text = "Save";
			this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
			// 
			// sep1
			// 
			this.sep1.Index = 3;
			this.sep1.Text = "-";
			// 
			// menuPrint
			// 
			this.menuPrint.Index = 4;
			this.menuPrint.Text = "Print";
			this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
			// 
			// sep2
			// 
			this.sep2.Index = 5;
			this.sep2.Text = "-";
			// 
			// menuQuit
			// 
			this.menuQuit.Index = 6;
			this.menuQuit.Text = "Exit";
			this.menuQuit.Click += new System.EventHandler(this.menuQuit_Click);
			// 
			// menuEdit
			// 
			this.menuEdit.Index = 1;
			this.menuEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuUndo,
			this.menuRedo,
			this.sep3,
			this.menuCut,
			this.menuCopy,
			this.menuPaste,
			this.menuDeleteAll,
			this.sep4,
			this.menuSelectAll,
			this.menuTimeDate});
			this.menuEdit.Text = "Edit";
			// 
			// menuUndo
			// 
			this.menuUndo.Enabled = false;
			this.menuUndo.Index = 0;
			this.menuUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.menuUndo.Text = "Undo";
			this.menuUndo.Click += new System.EventHandler(this.menuUndo_Click);
			// 
			// menuRedo
			// 
			this.menuRedo.Enabled = false;
			this.menuRedo.Index = 1;
			this.menuRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
			this.menuRedo.Text = "Redo";
			this.menuRedo.Click += new System.EventHandler(this.menuRedo_Click);
			// 
			// sep3
			// 
			this.sep3.Index = 2;
			this.sep3.Text = "-";
			// 
			// menuCut
			// 
			this.menuCut.Index = 3;
			this.menuCut.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.menuCut.Text = "Cut";
			this.menuCut.Click += new System.EventHandler(this.menuCut_Click);
			// 
			// menuCopy
			// 
			this.menuCopy.Index = 4;
			this.menuCopy.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.menuCopy.Text = "Copy";
			this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
			// 
			// menuPaste
			// 
			this.menuPaste.Index = 5;
			this.menuPaste.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.menuPaste.Text = "Paste";
			this.menuPaste.Click += new System.EventHandler(this.menuPaste_Click);
			// 
			// menuDeleteAll
			// 
			this.menuDeleteAll.Index = 6;
			this.menuDeleteAll.Text = "Delete All";
			this.menuDeleteAll.Click += new System.EventHandler(this.menuDeleteAll_Click);
			// 
			// sep4
			// 
			this.sep4.Index = 7;
			this.sep4.Text = "-";
			// 
			// menuSelectAll
			// 
			this.menuSelectAll.Index = 8;
			this.menuSelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.menuSelectAll.Text = "Select All";
			this.menuSelectAll.Click += new System.EventHandler(this.menuSelectAll_Click);
			// 
			// menuTimeDate
			// 
			this.menuTimeDate.Index = 9;
			this.menuTimeDate.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.menuTimeDate.Text = "Time/Date";
			this.menuTimeDate.Click += new System.EventHandler(this.menuTimeDate_Click);
			// 
			// menuFormat
			// 
			this.menuFormat.Index = 2;
			this.menuFormat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuWordWrap,
			this.sep5,
			this.menuFontSelect,
			this.menuFontColor,
			this.menuBackgroundColor});
			this.menuFormat.Text = "Format";
			// 
			// menuWordWrap
			// 
			this.menuWordWrap.Checked = true;
			this.menuWordWrap.Index = 0;
			this.menuWordWrap.Text = "Word Wrap";
			this.menuWordWrap.Click += new System.EventHandler(this.menuWordWrap_Click);
			// 
			// sep5
			// 
			this.sep5.Index = 1;
			this.sep5.Text = "-";
			// 
			// menuFontSelect
			// 
			this.menuFontSelect.Index = 2;
			this.menuFontSelect.Text = "Font...";
			this.menuFontSelect.Click += new System.EventHandler(this.menuFontSelect_Click);
			// 
			// menuFontColor
			// 
			this.menuFontColor.Index = 3;
			this.menuFontColor.Text = "Font Color";
			this.menuFontColor.Click += new System.EventHandler(this.menuFontColor_Click);
			// 
			// menuBackgroundColor
			// 
			this.menuBackgroundColor.Index = 4;
			this.menuBackgroundColor.Text = "Background Color";
			this.menuBackgroundColor.Click += new System.EventHandler(this.menuBackgroundColor_Click);
			// 
			// menuView
			// 
			this.menuView.Index = 3;
			this.menuView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuStatusBar});
			this.menuView.Text = "View";
			// 
			// menuStatusBar
			// 
			this.menuStatusBar.Checked = true;
			this.menuStatusBar.Index = 0;
			this.menuStatusBar.Text = "Status Bar";
			this.menuStatusBar.Click += new System.EventHandler(this.menuStatusBar_Click);
			// 
			// menuHelp
			// 
			this.menuHelp.Index = 4;
			this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuLatestNews,
			this.menuHelpDocs,
			this.menuUpdateChecker,
			this.sep6,
			this.menuAbout});
			this.menuHelp.Text = "Help";
			// 
			// menuLatestNews
			// 
			this.menuLatestNews.Index = 0;
			this.menuLatestNews.Text = "Latest News";
			this.menuLatestNews.Click += new System.EventHandler(this.menuLatestNews_Click);
			// 
			// menuHelpDocs
			// 
			this.menuHelpDocs.Index = 1;
			this.menuHelpDocs.Text = "Help Documents";
			this.menuHelpDocs.Click += new System.EventHandler(this.menuHelpDocs_Click);
			// 
			// menuUpdateChecker
			// 
			this.menuUpdateChecker.Index = 2;
			this.menuUpdateChecker.Text = "Check for Updates";
			this.menuUpdateChecker.Click += new System.EventHandler(this.menuUpdateChecker_Click);
			// 
			// sep6
			// 
			this.sep6.Index = 3;
			this.sep6.Text = "-";
			// 
			// menuAbout
			// 
			this.menuAbout.Index = 4;
			this.menuAbout.Text = "About LitePad";
			this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
			// 
			// statusBar
			// 
			this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.linesStatusLabel});
			this.statusBar.Location = new System.Drawing.Point(0, 411);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(632, 22);
			this.statusBar.TabIndex = 1;
			this.statusBar.Text = "The Status Bar";
			this.statusBar.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusBar_ItemClicked);
			// 
			// linesStatusLabel
			// 
			this.linesStatusLabel.Name = "linesStatusLabel";
			this.linesStatusLabel.Size = new System.Drawing.Size(75, 17);
			this.linesStatusLabel.Text = "Line: 0 Cols: 0";
			// 
			// buttonStrip
			// 
			this.buttonStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newStripBtn,
			this.openStripBtn,
			this.saveStripBtn,
			this.toolStripSeparator1,
			this.cutStripBtn,
			this.copyStripBtn,
			this.pasteStripBtn,
			this.toolStripSeparator3,
			this.undoStripBtn,
			this.redoStripBtn,
			this.toolStripSeparator2,
			this.txtsearch,
			this.searchStripBtn});
			this.buttonStrip.Location = new System.Drawing.Point(0, 0);
			this.buttonStrip.Name = "buttonStrip";
			this.buttonStrip.Size = new System.Drawing.Size(632, 25);
			this.buttonStrip.TabIndex = 2;
			this.buttonStrip.Text = "toolStrip1";
			this.buttonStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.buttonStrip_ItemClicked);
			// 
			// newStripBtn
			// 
			this.newStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.newStripBtn.Image = global::LitePad.Properties.Resources.document_new;
			this.newStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.newStripBtn.Name = "newStripBtn";
			this.newStripBtn.Size = new System.Drawing.Size(23, 22);
			this.newStripBtn.Text = "New Document (CTRL + N)";
			this.newStripBtn.Click += new System.EventHandler(this.newStripBtn_Click);
			// 
			// openStripBtn
			// 
			this.openStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.openStripBtn.Image = global::LitePad.Properties.Resources.document_open;
			this.openStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.openStripBtn.Name = "openStripBtn";
			this.openStripBtn.Size = new System.Drawing.Size(23, 22);
			this.openStripBtn.Text = "Open Document (CTRL + O)";
			this.openStripBtn.Click += new System.EventHandler(this.openStripBtn_Click);
			// 
			// saveStripBtn
			// 
			this.saveStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.saveStripBtn.Image = global::LitePad.Properties.Resources.media_floppy;
			this.saveStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.saveStripBtn.Name = "saveStripBtn";
			this.saveStripBtn.Size = new System.Drawing.Size(23, 22);
			this.saveStripBtn.Text = "Save Document (CTRL + S)";
			this.saveStripBtn.Click += new System.EventHandler(this.saveStripBtn_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// cutStripBtn
			// 
			this.cutStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cutStripBtn.Image = global::LitePad.Properties.Resources.edit_cut;
			this.cutStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cutStripBtn.Name = "cutStripBtn";
			this.cutStripBtn.Size = new System.Drawing.Size(23, 22);
			this.cutStripBtn.Text = "Cut (CTRL + X)";
			this.cutStripBtn.Click += new System.EventHandler(this.cutStripBtn_Click);
			// 
			// copyStripBtn
			// 
			this.copyStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.copyStripBtn.Image = global::LitePad.Properties.Resources.edit_copy;
			this.copyStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.copyStripBtn.Name = "copyStripBtn";
			this.copyStripBtn.Size = new System.Drawing.Size(23, 22);
			this.copyStripBtn.Text = "Copy (Ctrl + C)";
			this.copyStripBtn.Click += new System.EventHandler(this.copyStripBtn_Click);
			// 
			// pasteStripBtn
			// 
			this.pasteStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.pasteStripBtn.Image = global::LitePad.Properties.Resources.edit_paste;
			this.pasteStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.pasteStripBtn.Name = "pasteStripBtn";
			this.pasteStripBtn.Size = new System.Drawing.Size(23, 22);
			this.pasteStripBtn.Text = "Paste (Ctrl + P)";
			this.pasteStripBtn.Click += new System.EventHandler(this.pasteStripBtn_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// undoStripBtn
			// 
			this.undoStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.undoStripBtn.Enabled = false;
			this.undoStripBtn.Image = global::LitePad.Properties.Resources.edit_undo;
			this.undoStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.undoStripBtn.Name = "undoStripBtn";
			this.undoStripBtn.Size = new System.Drawing.Size(23, 22);
			this.undoStripBtn.Text = "Undo (Ctrl + Z)";
			this.undoStripBtn.Click += new System.EventHandler(this.undoStripBtn_Click);
			// 
			// redoStripBtn
			// 
			this.redoStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.redoStripBtn.Enabled = false;
			this.redoStripBtn.Image = global::LitePad.Properties.Resources.edit_redo;
			this.redoStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.redoStripBtn.Name = "redoStripBtn";
			this.redoStripBtn.Size = new System.Drawing.Size(23, 22);
			this.redoStripBtn.Text = "Redo (Ctrl + Y)";
			this.redoStripBtn.Click += new System.EventHandler(this.redoStripBtn_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// txtsearch
			// 
			this.txtsearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtsearch.Name = "txtsearch";
			this.txtsearch.Size = new System.Drawing.Size(100, 25);
			this.txtsearch.Text = "Search...";
			this.txtsearch.ToolTipText = "Enter a phrase to search. (Case sensitive)";
			this.txtsearch.Click += new System.EventHandler(this.txtsearch_Click);
			// 
			// searchStripBtn
			// 
			this.searchStripBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.searchStripBtn.Image = global::LitePad.Properties.Resources.system_search;
			this.searchStripBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.searchStripBtn.Name = "searchStripBtn";
			this.searchStripBtn.Size = new System.Drawing.Size(23, 22);
			this.searchStripBtn.Text = "Search (case sensitive)";
			this.searchStripBtn.Click += new System.EventHandler(this.searchStripBtn_Click);
			// 
			// txtSpc
			// 
			this.txtSpc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtSpc.Location = new System.Drawing.Point(0, 25);
			this.txtSpc.Name = "txtSpc";
			this.txtSpc.Size = new System.Drawing.Size(632, 386);
			this.txtSpc.TabIndex = 3;
			this.txtSpc.Text = "";
			this.txtSpc.TextChanged += new System.EventHandler(this.txtSpc_TextChanged);
			this.txtSpc.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtSpc_MouseMove);
			// 
			// printDiag
			// 
			this.printDiag.UseEXDialog = true;
			// 
			// LitePad
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 433);
			this.Controls.Add(this.txtSpc);
			this.Controls.Add(this.buttonStrip);
			this.Controls.Add(this.statusBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.menuButtons;
			this.MinimumSize = new System.Drawing.Size(320, 200);
			this.Name = "LitePad";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Untitled - Litepad (v0.01)";
			this.Load += new System.EventHandler(this.LitePad_Load);
			((System.ComponentModel.ISupportInitialize)(this.menuTheme)).EndInit();
			this.statusBar.ResumeLayout(false);
			this.statusBar.PerformLayout();
			this.buttonStrip.ResumeLayout(false);
			this.buttonStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}

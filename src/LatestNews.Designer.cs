using System;
using System.Windows.Forms;
using System.Drawing;

namespace LitePad
{
	partial class LatestNews : Form
	{
		private TextBox txtNews;
		private Button btnClose;
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.txtNews = new System.Windows.Forms.TextBox();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txtNews
			// 
			this.txtNews.Location = new System.Drawing.Point(12, 12);
			this.txtNews.Multiline = true;
			this.txtNews.Name = "txtNews";
			this.txtNews.ReadOnly = true;
			this.txtNews.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtNews.Size = new System.Drawing.Size(336, 170);
			this.txtNews.TabStop = false;
			this.txtNews.Text = "LitePad v0.01\r\n\r\n" +
				"- File: New, Open, Save and Print, in plain text.\r\n" +
				"- Edit: Undo, Redo, Cut, Copy, Paste, Delete All, Select All and Time/Date.\r\n" +
				"- Format: Word Wrap, Font, Font Color and Background Color.\r\n" +
				"- View: Status Bar, with the line and character count.\r\n" +
				"- Search from the toolbar, case sensitive.\r\n" +
				"- Help: Help Documents and Check for Updates.";
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(273, 190);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.Text = "Close";
			// 
			// LatestNews
			// 
			this.AcceptButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(360, 225);
			this.Controls.Add(this.txtNews);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LatestNews";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Latest News";
			this.ResumeLayout(false);
		}
	}
}

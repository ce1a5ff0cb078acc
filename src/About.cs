using System;
using System.Reflection;
using System.Windows.Forms;

namespace LitePad
{
	/// <summary>
	/// Help > About: the program's name and the version that Check for Updates compares.
	/// </summary>
	public partial class About : Form
	{
		public About()
		{
			InitializeComponent();
			
			lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
		}
	}
}

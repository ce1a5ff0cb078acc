using System;
using System.Windows.Forms;

namespace LitePad
{
	/// <summary>
	/// Help > Latest News: what this version offers.
	/// </summary>
	public partial class LatestNews : Form
	{
		public LatestNews()
		{
			InitializeComponent();
		}
	}
}

using System;
using System.Windows.Forms;

namespace LitePad
{
	/// <summary>
	/// Starts the program with its main window.
	/// </summary>
	internal sealed class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new LitePad());
		}
	}
}

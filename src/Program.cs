/*
 * Starts the Windows Forms message loop with visual styles on, running Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace TelreTix
{
	static class Program
	{
		/// <summary>
		/// Program entry point.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}

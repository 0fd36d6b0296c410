using System;
using System.Windows.Forms;

namespace Dynamic_Range_Compressor
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Command-line arguments go to the form, which opens one given file.
			Application.Run(new MainForm(args));
		}
	}
}

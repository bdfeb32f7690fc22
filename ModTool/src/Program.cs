using System;
using System.IO;
using System.Windows.Forms;
using Common.Logger;

namespace ModTool
{
	/// <summary>
	/// Start of the program: runs the main window.
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			// The default log path is on drive C, which does not exist off Windows.
			Logger.Current = new FileLogger(Path.Combine(Path.GetTempPath(), "ModTool.log"));
			Application.EnableVisualStyles();
			Application.Run(new Forms.MainForm());
		}
	}
}

/*
 * Runs the Squirrel launcher, then after install or uninstall removes the company's Start Menu
 * folder if it is empty, returning the launcher's exit code.
 */
using Squirrel; 
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace obtaLio.PrinterAgent.Launcher
{ 
	class Program
	{
		[STAThread]
		static int Main(string[] args)
		{ 
			var result = Squirrel.Launcher.Program.Main(args); 
			if (args != null && args.Any())
			{
				// Only the first argument is checked, and case is ignored, so "Install" also
				// matches.
				if (args[0].ToLower() == "install" || args[0].ToLower() == "uninstall")
				{
					RemoveStartMenuFolder();
				}
			}

			return result;
		}

		private static void RemoveStartMenuFolder()
		{
			try
			{
				var startMenuFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), "Programs", Application.CompanyName);
				// The folder is deleted only when empty, so remaining shortcuts survive.
				if (Directory.Exists(startMenuFolder) && !Directory.GetFileSystemEntries(startMenuFolder).Any())
				{
					Directory.Delete(startMenuFolder);
				}

			}
			catch (Exception ex)
			{
				// Errors are logged rather than thrown, so Main still returns the launcher's
				// result.
				Trace.TraceError("[{0:yyyy/MM/dd HH:mm:ss}] Error while removing start menu folder:\n{1}", DateTime.Now, ex);
			}
		}
	}
}

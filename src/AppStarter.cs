/*
 * Program entry point, which runs the launcher on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

internal static class AppStarter
{
	[STAThread]
	private static void Main()
	{
		Launcher.Run();
	}
}

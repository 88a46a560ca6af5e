using System.IO;
using System.Windows.Forms;

/// <summary>Starts the program in the test host as the program starts itself.</summary>
static class TestProgram
{
	static bool started;

	/// <summary>The program reads its catalogs beside the running executable, which here is the test host: put them there.</summary>
	public static void ProvideCatalogs()
	{
		string lang = Path.Combine(Application.StartupPath, "lang");
		Directory.CreateDirectory(lang);
		foreach (string file in Directory.GetFiles(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "lang")))
			File.Copy(file, Path.Combine(lang, Path.GetFileName(file)), true);
	}

	public static void Start()
	{
		if (started)
			return;
		ProvideCatalogs();
		Launcher.Start();
		started = true;
	}
}

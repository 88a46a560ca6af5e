using System.Runtime.CompilerServices;
using System;
using System.Net;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("DR1000.Tests")]
[assembly: InternalsVisibleTo("RadioStandIn")]
[assembly: System.Reflection.AssemblyProduct("DR-1000 CPS")]

/// <summary>The program's start: settings, language, model, then the main window.</summary>
internal static class Launcher
{
	public static void Run()
	{
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		Start();
		Application.Run(new EmptyForm());
	}

	/// <summary>What the program sets up before its first screen.</summary>
	public static void Start()
	{
		LanguageManager.ApplyLanguageSetting();
		SetDefaults();
	}

	/// <summary>Apart from Start, so that no catalog of texts is read before the language is loaded.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private static void SetDefaults()
	{
		CodeplugManager.DefaultPort = DR1000.Properties.Settings.Default.UDPPORT;
		CodeplugManager.ListenAddress = IPAddress.Parse(DR1000.Properties.Settings.Default.UDPIP);
		CodeplugManager.CurrentModel = CodeplugManager.DefaultModel;
		CodeplugManager.CurrentOptionalFunction = OptionFunctionCatalog.NoneOption;
	}
}

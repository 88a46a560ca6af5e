using System;
using System.IO;
using System.Reflection;

namespace DR1000.Properties
{
	/// <summary>The program's saved settings: one "name=value" line each, in the user's application data folder.</summary>
	public sealed class Settings
	{
		public static readonly string FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DR1000", "settings.txt");
		public static readonly Settings Default = new Settings();

		public string Language { get; set; } = "en-US";
		public bool IfUSB { get; set; } = true;
		public bool IDIncrement { get; set; }
		public string UDPIP { get; set; } = "127.0.0.1";
		public int UDPPORT { get; set; } = 10086;
		public string UpdatePath { get; set; } = string.Empty;

		private Settings()
		{
			if (!File.Exists(FilePath))
				return;
			foreach (string line in File.ReadAllLines(FilePath))
			{
				int eq = line.IndexOf('=');
				PropertyInfo property = eq < 0 ? null : GetType().GetProperty(line.Substring(0, eq));
				if (property != null)
					property.SetValue(this, Convert.ChangeType(line.Substring(eq + 1), property.PropertyType));
			}
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			using (StreamWriter writer = new StreamWriter(FilePath))
				foreach (PropertyInfo property in GetType().GetProperties())
					writer.WriteLine(property.Name + "=" + property.GetValue(this));
		}
	}
}

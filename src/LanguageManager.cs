/*
 * Chooses a .po catalog from the lang folder next to the executable, based on the saved Language
 * setting, and publishes its texts to CodeplugManager.DisplayTexts. Every lookup reloads the
 * shared static Translations catalog, so the last file read stays loaded.
 */
using System.IO;
using System.Windows.Forms;
using BFDX.PO.UIText;
using DM037_V2;

public sealed class LanguageManager
{
	public static Catalog Translations = new Catalog();

	public static void LoadCatalog(string path)
	{
		Translations.Load(path);
	}

	public static void ApplyLanguageSetting()
	{
		// The files[0] lookups below need at least one .po file in this folder, or they throw.
		string[] files = Directory.GetFiles(Application.StartupPath + "\\lang", "*.po");
		string language = DR1000.Properties.Settings.Default.Language;
		if (language == "zh-CN")
		{
			LoadTextFor(files[0], false);
			return;
		}
		if (language == "en-US")
		{
			string[] array = files;
			string firstYes;
			foreach (string file in array)
			{
				// Each file is identified by its translated yes entry, and the first file that
				// matches is loaded.
				string yes = TranslateItem(file, "General\u0004_Yes", true);
				if (yes == "是")
				{
					LoadTextFor(file, true);
					break;
				}
			}
			// If no file matched, the first file is loaded, and the saved language is rewritten
			// from its yes translation and persisted.
			if (CodeplugManager.DisplayTexts.Count == 0)
			{
				firstYes = TranslateItem(files[0], "General\u0004_Yes", true);
				LoadTextFor(files[0], true);
				if (firstYes == "是")
				{
					DR1000.Properties.Settings.Default.Language = "en-US";
				}
				else if (firstYes == "نعم")
				{
					DR1000.Properties.Settings.Default.Language = "fa-IR";
				}
				DR1000.Properties.Settings.Default.Save();
			}
		}
		else
		{
			if (!(language == "fa-IR"))
			{
				return;
			}
			string[] array2 = files;
			foreach (string file in array2)
			{
				string yes = TranslateItem(file, "General\u0004_Yes", true);
				if (yes == "نعم")
				{
					LoadTextFor(file, true);
					break;
				}
			}
		}
	}

	public static string TranslateItem(string path, string key, bool translated)
	{
		LoadCatalog(path);
		string text = string.Empty;
		CatalogEntry entry = Translations.FindItem(key);
		if (entry != null)
		{
			text = ((!translated) ? entry.String : entry.GetTranslation(0));
		}
		return text;
	}

	public static void LoadTextFor(string path, bool translated)
	{
		LoadCatalog(path);
		CodeplugManager.DisplayTexts = Translations.GetText(translated);
	}
}

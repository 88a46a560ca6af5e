// Stand-in for the maker's BFDX.PO.UIText gettext catalog
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace BFDX.PO.UIText
{
	public class CatalogEntry
	{
		public CatalogEntry(string context, string id, List<string> translations)
		{
			Context = context;
			String = id;
			Translations = translations;
		}

		public string Context { get; private set; }
		public string String { get; private set; }
		public List<string> Translations { get; private set; }
		public string Key { get { return Context == null ? String : Context + "\u0004" + String; } }

		public string GetTranslation(int index)
		{
			return index < Translations.Count ? Translations[index] ?? string.Empty : string.Empty;
		}
	}

	/// <summary>A gettext .po file: msgctxt, msgid, msgstr / msgstr[n], "..." continuation lines, C escapes.</summary>
	public class Catalog
	{
		private readonly Dictionary<string, CatalogEntry> entries = new Dictionary<string, CatalogEntry>();

		public void Load(string path)
		{
			entries.Clear();
			string context = null, id = null;
			List<string> translations = new List<string>();
			int field = -1;   // -3 msgctxt, -2 msgid, -1 msgid_plural (ignored), n >= 0 msgstr[n]
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line[0] == '#')
					continue;
				if (line[0] == '"')
				{
					string more = Unquote(line);
					if (field == -3) context += more;
					else if (field == -2) id += more;
					else if (field >= 0) translations[field] += more;
					continue;
				}
				int space = line.IndexOf(' ');
				string keyword = space < 0 ? line : line.Substring(0, space);
				string value = space < 0 ? string.Empty : Unquote(line.Substring(space + 1).Trim());
				if (keyword == "msgctxt" || (keyword == "msgid" && id != null))
				{
					Add(context, id, translations);
					context = id = null;
					translations = new List<string>();
				}
				if (keyword == "msgctxt") { context = value; field = -3; }
				else if (keyword == "msgid") { id = value; field = -2; }
				else if (keyword.StartsWith("msgstr"))
				{
					field = keyword.Length > 6 ? int.Parse(keyword.Substring(7, keyword.Length - 8)) : 0;
					while (translations.Count <= field)
						translations.Add(string.Empty);
					translations[field] = value;
				}
				else field = -1;
			}
			Add(context, id, translations);
		}

		private void Add(string context, string id, List<string> translations)
		{
			if (!string.IsNullOrEmpty(id))
			{
				CatalogEntry entry = new CatalogEntry(context, id, translations);
				entries[entry.Key] = entry;
			}
		}

		private static string Unquote(string text)
		{
			if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
				text = text.Substring(1, text.Length - 2);
			return Regex.Unescape(text);
		}

		public CatalogEntry FindItem(string key)
		{
			CatalogEntry entry;
			return entries.TryGetValue(key, out entry) ? entry : null;
		}

		public Dictionary<string, string> GetText(bool translated)
		{
			Dictionary<string, string> texts = new Dictionary<string, string>();
			foreach (CatalogEntry entry in entries.Values)
			{
				string text = entry.GetTranslation(0);
				texts[entry.Key] = translated && text.Length > 0 ? text : entry.String;
			}
			return texts;
		}
	}
}

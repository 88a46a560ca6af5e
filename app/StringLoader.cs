using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

// The string table of the program: each id its literal, read once from strings.txt beside the program
// ("id<TAB>text" per line, with the C escapes \n \t \\ \uXXXX).
public static class StringLoader
{
	private static Dictionary<int, string> strings;

	public static string Lookup(int id)
	{
		if (strings == null)
		{
			Dictionary<int, string> table = new Dictionary<int, string>();
			foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "strings.txt")))
			{
				int tab = line.IndexOf('\t');
				if (tab > 0)
					table[int.Parse(line.Substring(0, tab))] = Regex.Unescape(line.Substring(tab + 1));
			}
			strings = table;
		}
		return strings[id];
	}
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class StringTableTests
{
	public StringTableTests()
	{
		TestProgram.Start();
	}

	// Loads the catalog of a language as the program's start does.
	static void UseLanguage(string language)
	{
		DR1000.Properties.Settings.Default.Language = language;
		LanguageManager.ApplyLanguageSetting();
	}

	[Fact]
	public void StartLoadsTheCatalogOfTheChosenLanguage()
	{
		string key = StringLoader.Lookup(-1786517955);
		try
		{
			UseLanguage("zh-CN");
			Assert.Equal("文件格式错误！", CodeplugManager.DisplayTexts[key]);
			UseLanguage("fa-IR");
			Assert.Equal("قالب فایل نامعتبر است.", CodeplugManager.DisplayTexts[key]);
			using (EmptyForm main = new EmptyForm())
			{
				main.Show();
				Assert.Equal("فایل", main.MainMenuStrip.Items[0].Text);   // the main window's menus too
			}
			UseLanguage("en-US");
			Assert.Equal("The file format is not valid.", CodeplugManager.DisplayTexts[key]);
		}
		finally
		{
			UseLanguage("en-US");
		}
	}

	[Fact]
	public void EveryStringIdAndTextKeyTheSourcesUseHasItsEntry()
	{
		DirectoryInfo root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
		while (!File.Exists(Path.Combine(root.FullName, "DR1000.csproj")))
			root = root.Parent;
		string sources = string.Join("\n", new[] { "src", "app" }.SelectMany(dir => Directory.GetFiles(Path.Combine(root.FullName, dir), "*.cs", SearchOption.AllDirectories)).Select(File.ReadAllText));
		List<int> ids = Regex.Matches(sources, @"StringLoader\.Lookup\(\s*(-?\d+)\s*\)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).Distinct().ToList();
		List<string> keys = Regex.Matches(sources, @"DisplayTexts\[\s*StringLoader\.Lookup\(\s*(-?\d+)\s*\)\s*\]").Cast<Match>().Select(m => StringLoader.Lookup(int.Parse(m.Groups[1].Value)))
			.Concat(Regex.Matches(sources, @"DisplayTexts\[\s*""((?:[^""\\]|\\.)*)""\s*\]").Cast<Match>().Select(m => Regex.Unescape(m.Groups[1].Value))).Distinct().ToList();
		Assert.True(ids.Count > 1000 && keys.Count > 500);
		Assert.Empty(ids.Where(id => { try { StringLoader.Lookup(id); return false; } catch (KeyNotFoundException) { return true; } }));
		try
		{
			foreach (string language in new[] { "en-US", "fa-IR" })
			{
				UseLanguage(language);
				Assert.Empty(keys.Where(key => !CodeplugManager.DisplayTexts.ContainsKey(key)));
			}
		}
		finally
		{
			UseLanguage("en-US");
		}
	}
}

using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class FirmwareTests : IDisposable
{
	readonly RadioTests link = new RadioTests();   // the stand-in radio on 127.0.0.1
	static readonly byte[] Boot = Enumerable.Range(0, 700).Select(i => (byte)i).ToArray(), Font = Encoding.ASCII.GetBytes("font data");

	public void Dispose() { link.Dispose(); }

	static string Package(string modelCode)
	{
		string path = Path.Combine(Path.GetTempPath(), "tfw-package.zip");
		File.Delete(path);
		string unpacked = Path.GetTempPath() + StringLoader.Lookup(-1786538396);   // where the form unpacks; a killed run leaves files there
		if (Directory.Exists(unpacked))
			Directory.Delete(unpacked, true);
		using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
		{
			using (StreamWriter info = new StreamWriter(zip.CreateEntry("package.info").Open()))
				info.WriteLine(modelCode);
			using (Stream s = zip.CreateEntry("boot.bin").Open()) s.Write(Boot, 0, Boot.Length);
			using (Stream s = zip.CreateEntry("font.bin").Open()) s.Write(Font, 0, Font.Length);
		}
		return path;
	}

	static void Upgrade(string package)
	{
		bool inside = false;   // the OK button lies within the dialog
		using (FirmwareUpdateForm form = new FirmwareUpdateForm(RadioConstants.OperatingMode.Write))
			RadioTests.Job(() => form.ShowDialog(), typeof(FirmwareUpdateForm), f =>
			{
				Button start = RadioTests.Field<Button>(f, "startButton");
				inside = f.ClientRectangle.Contains(f.RectangleToClient(start.RectangleToScreen(start.ClientRectangle)));
				RadioTests.Field<TextBox>(f, "filePathTextBox").Text = package;
			}, "startButton");
		Assert.True(inside);
	}

	[Fact]
	public void FirmwarePackageUploadsItsFilesByteForByte()
	{
		Upgrade(Package(CodeplugManager.DefaultModel.ModelCode));
		Assert.Equal(Boot, link.Radio.Files["boot.bin"]);
		Assert.Equal(Font, link.Radio.Files["font.bin"]);
	}

	[Fact]
	public void PackageForAnotherModelIsRefused()
	{
		ModalDialogs.Seen.Clear();
		Upgrade(Package("XX999"));
		Assert.Empty(link.Radio.Files);
		Assert.Contains(ModalDialogs.Seen, s => s.EndsWith(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538309)]));
	}

	[Fact]
	public void DownloadGivesTheStoredFilesBytes()
	{
		link.Radio.Files[(RadioConstants.FileId)42 + ".bmp"] = Boot;   // the first entry of the file list
		string path = Path.Combine(Path.GetTempPath(), "tfw-download.bmp");
		File.Delete(path);
		using (FirmwareUpdateForm form = new FirmwareUpdateForm(RadioConstants.OperatingMode.Read))
			RadioTests.Job(() => form.ShowDialog(), typeof(FirmwareUpdateForm), f => RadioTests.Field<Button>(f, "browseButton").PerformClick(), "startButton", d => FileJobsTests.ChooseFile(d, path));
		Assert.True(File.Exists(path), string.Join("|", ModalDialogs.Seen));
		Assert.Equal(Boot, File.ReadAllBytes(path));
	}
}

using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

public class FirmwareTests : RadioTests
{
	static readonly byte[] Boot = Enumerable.Range(0, 700).Select(i => (byte)i).ToArray(), Font = Encoding.ASCII.GetBytes("font data");

	static string Package(string modelCode)
	{
		string path = Path.Combine(Path.GetTempPath(), "tradio-package.zip");
		File.Delete(path);
		using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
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
		using (FirmwareUpdateForm form = new FirmwareUpdateForm(RadioConstants.OperatingMode.Write))
			Job(() => form.ShowDialog(), typeof(FirmwareUpdateForm), f => Controls<TextBox>(f, "filePathTextBox").Text = package, "startButton");
	}

	static T Controls<T>(Form form, string name) where T : Control
	{
		return ModalDialogs.Controls(form).OfType<T>().First(c => c.Name == name || (string)typeof(FirmwareUpdateForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form) == (object)c);
	}

	[Fact]
	public void FirmwarePackageUploadsItsFilesByteForByte()
	{
		Upgrade(Package(CodeplugManager.DefaultModel.ModelCode));
		Assert.Equal(Boot, Files()["boot.bin"]);
		Assert.Equal(Font, Files()["font.bin"]);
	}

	[Fact]
	public void PackageForAnotherModelIsRefused()
	{
		ModalDialogs.Seen.Clear();
		Upgrade(Package("XX999"));
		Assert.Empty(Files());
		Assert.Contains(ModalDialogs.Seen, s => s.EndsWith(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786538309)]));
	}

	[Fact]
	public void DownloadGivesTheStoredFilesBytes()
	{
		Files()["FID_CICON_ALARM.bmp"] = Boot;
		string path = Path.Combine(Path.GetTempPath(), "tradio-download.bmp");
		File.Delete(path);
		using (FirmwareUpdateForm form = new FirmwareUpdateForm(RadioConstants.OperatingMode.Read))
			Job(() => form.ShowDialog(), typeof(FirmwareUpdateForm), f => Controls<Button>(f, "browseButton").PerformClick(), "startButton", d => FileJobsTests.ChooseFile(d, path));
		Assert.Equal(Boot, File.ReadAllBytes(path));
	}
}

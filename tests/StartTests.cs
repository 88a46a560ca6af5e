using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
	[Fact]
	public void StartLoadsLanguageAndModelThenMainWindowOpens()
	{
		TestProgram.ProvideCatalogs();
		Launcher.Start();
		Assert.NotEmpty(CodeplugManager.DisplayTexts);
		Assert.Same(CodeplugManager.DefaultModel, CodeplugManager.CurrentModel);
		Assert.NotNull(CodeplugManager.CurrentOptionalFunction);
		using (EmptyForm main = new EmptyForm())
		{
			main.Show();
			Assert.True(main.IsMdiContainer);
			Assert.Contains("File", main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
		}
	}
}

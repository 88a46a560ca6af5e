using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using DM037_V2.Model;
using Xunit;
using Settings = DR1000.Properties.Settings;

public class RadioTests : IDisposable
{
	readonly UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
	readonly bool ifUsb = Settings.Default.IfUSB;
	internal StandInRadio Radio;

	/// <summary>A stand-in radio served on 127.0.0.1 (both links), signing with the test key unless told otherwise.</summary>
	static readonly string Key = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-key.xml"));

	public RadioTests()
	{
		TestProgram.Start();
		Radio = new StandInRadio(Key);
		int port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
		Environment.SetEnvironmentVariable("DR1000_USB_PORT", port.ToString());
		CodeplugManager.ListenAddress = IPAddress.Loopback;
		CodeplugManager.DefaultPort = port;
		new Thread(() =>
		{
			try
			{
				while (true)
				{
					IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
					byte[] reply;
					try { byte[] frame = udp.Receive(ref from); lock (Radio) reply = Radio.Handle(frame); }
					catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset) { continue; }
					udp.Send(reply, reply.Length, from);
				}
			}
			catch (Exception) { }   // closed
		}) { IsBackground = true }.Start();
	}

	public void Dispose()
	{
		udp.Close();
		Settings.Default.IfUSB = ifUsb;
	}

	internal static T Field<T>(Control control, string name)
	{
		return (T)control.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(control);
	}

	/// <summary>Shows a job form modally: fills it, clicks its start button, answers the job's message boxes, closes it when its job is done.</summary>
	public static void Job(Action show, Type formType, Action<Form> fill, string start, Func<Form, bool> other = null)
	{
		ModalDialogs.Run(show, f =>
		{
			if (f.GetType() != formType)
				return other != null && other(f);   // a message box is closed; a file chooser may be answered
			f.BeginInvoke((Action)(() =>
			{
				fill(f);
				BackgroundWorker worker = f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(BackgroundWorker)).Select(x => (BackgroundWorker)x.GetValue(f)).First();
				ManualResetEvent worked = new ManualResetEvent(false);
				worker.DoWork += (s, e) => worked.Set();
				Field<Button>(f, start).PerformClick();
				// The worker shows its message boxes on its own thread; this one waits without painting (two threads painting at once corrupt libgdiplus) and closes them.
				HashSet<Form> closed = new HashSet<Form>();
				while (worker.IsBusy && !worked.WaitOne(20))
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible && o.InvokeRequired && closed.Add(o)).ToList())
						ModalDialogs.Answer(box);
				System.Windows.Forms.Timer done = new System.Windows.Forms.Timer { Interval = 200 };
				done.Tick += (s, e) =>
				{
					if (f.Visible && (worker.IsBusy || Application.OpenForms.Cast<Form>().Any(o => o != f && o.Modal && o.Visible)))
						return;
					done.Stop();
					if (f.Visible)
						f.Close();
				};
				done.Start();
			}));
			return true;
		});
	}

	static ToolStripMenuItem MenuItem(EmptyForm main, string text)
	{
		return main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).First(i => i.Text == text);
	}

	/// <summary>Radio › Read with the password: the codeplug window it opens, or null.</summary>
	static DeviceTreeForm Read(EmptyForm main, string password)
	{
		Form[] before = main.MdiChildren;
		Job(() => MenuItem(main, "Read from radio...").PerformClick(), typeof(UsbProgrammingForm), f => Field<TextBox>(f, "txtBoxSettingsPwd").Text = password, "transferButton");
		return main.MdiChildren.Except(before).OfType<DeviceTreeForm>().SingleOrDefault();
	}

	/// <summary>Radio › Write of the codeplug window with the password.</summary>
	static void Write(EmptyForm main, DeviceTreeForm child, string password)
	{
		child.Activate();
		Job(() => MenuItem(main, "Write to radio...").PerformClick(), typeof(UsbProgrammingForm), f => Field<TextBox>(f, "txtBoxSettingsPwd").Text = password, "transferButton");
	}

	// Channels, zones and contacts as the program keeps them.
	static List<string> Lists(RadioDataSet data)
	{
		return data.GetChannels().Select(c => "ch " + c.usChId + " " + c.strChName + " " + c.ulRxFre + " " + c.ucChType)
			.Concat(data.GetZones().Select(z => "zone " + z.ucZoneId + " " + z.strZoneName + " " + string.Join(",", z.LstChannel.Select(c => c.usChId))))
			.Concat(data.GetDcontacts().Select(c => "contact " + c.usContactId + " " + c.ulCallerId)).ToList();
	}

	/// <summary>A new codeplug of the default model with an edited channel, saved and loaded into the radio.</summary>
	EmptyForm MainWithSeededRadio(string channelName)
	{
		EmptyForm main = FileJobsTests.MainWithCodeplug(out DeviceTreeForm child);
		DBT_CHANNEL channel = child.Context.GetChannels()[0];
		channel.strChName = channelName;
		child.Context.GetChannels()[0] = channel;
		string path = Path.Combine(Path.GetTempPath(), "tradio-seed.dat");
		main.SaveCodeplug(child, path);
		Radio.Seed(path);
		child.Close();
		return main;
	}

	[Fact]
	public void ReadFromRadioGivesTheCodeplugItHolds()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			DeviceTreeForm read = Read(main, "");
			Assert.Equal("Held 1", read.Context.GetChannels()[0].strChName);
		}
	}

	[Fact]
	public void WriteThenReadBackGivesTheWrittenChannelsZonesAndContacts()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			DeviceTreeForm child = main.NewCodeplug(CodeplugManager.DefaultModel, OptionFunctionCatalog.NoneOption, CodeplugManager.DefaultModel.Frequency);
			DBT_CHANNEL channel = child.Context.GetChannels()[0];
			channel.strChName = "Written 1";
			child.Context.GetChannels()[0] = channel;
			Write(main, child, "");
			Assert.Equal(Lists(child.Context), Lists(Read(main, "").Context));
		}
	}

	static string Text(int key)
	{
		return CodeplugManager.DisplayTexts[StringLoader.Lookup(key)];
	}

	string Held()
	{
		lock (Radio)
			return string.Join(";", Radio.Tables.Where(t => t.Value.Count > 0).OrderBy(t => t.Key).Select(t => t.Key + ":" + string.Concat(t.Value.Select(Convert.ToBase64String))));
	}

	[Fact]
	public void ReadIsRefusedForAWrongPasswordAndForARadioThatDoesNotSignWithTheMakersKey()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			Radio.Password = "1234";
			ModalDialogs.Seen.Clear();
			Assert.Null(Read(main, "9999"));
			Assert.Contains(ModalDialogs.Seen, s => s.EndsWith(Text(-1786528404)));

			Radio = new StandInRadio(new RSACryptoServiceProvider(1024).ToXmlString(true));
			ModalDialogs.Seen.Clear();
			Assert.Null(Read(main, ""));
			Assert.Contains(ModalDialogs.Seen, s => s.EndsWith(Text(-1786528316)));

			Radio = new StandInRadio(null);
			ModalDialogs.Seen.Clear();
			Assert.Null(Read(main, ""));
			Assert.NotEmpty(ModalDialogs.Seen);
		}
	}

	[Fact]
	public void CodeplugForAnotherBandIsNotWritten()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			FrequencyRange band = CodeplugManager.DefaultModel.Frequency;
			foreach (FrequencyRange other in new[] { new FrequencyRange(band.Minimum + 1, band.Maximum + 1), new FrequencyRange(band.Minimum, band.Maximum + 1) })
			{
				DeviceTreeForm child = main.NewCodeplug(CodeplugManager.DefaultModel, OptionFunctionCatalog.NoneOption, other);
				string held = Held();
				ModalDialogs.Seen.Clear();
				Write(main, child, "");
				Assert.Contains(ModalDialogs.Seen, s => s.EndsWith(Text(-1786542424)));
				Assert.Equal(held, Held());
			}
		}
	}

	[Fact]
	public void AfterAPasswordChangeTheOldPasswordIsRefusedAndTheNewOneReads()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			DeviceTreeForm child = Read(main, "");
			child.Activate();
			Job(() => MenuItem(main, "Change password...").PerformClick(), typeof(DeviceSettingsForm), f =>
			{
				Field<TextBox>(f, "currentPassText").Text = "";
				((DeviceSettingsForm)f).FirstCodeBox.Text = ((DeviceSettingsForm)f).SecondCodeBox.Text = "4321";
			}, "writeButton");
			Assert.Null(Read(main, ""));
			Assert.Equal("Held 1", Read(main, "4321").Context.GetChannels()[0].strChName);
		}
	}

	/// <summary>Radio › Clone to file / from file with the file.</summary>
	static void Clone(EmptyForm main, string item, string path)
	{
		Job(() => MenuItem(main, item).PerformClick(), typeof(FirmwareUpdateForm2), f => Field<Button>(f, "browseButton").PerformClick(), "okButton", d => FileJobsTests.ChooseFile(d, path));
	}

	[Fact]
	public void CloneToFileThenFromFileRestoresTheRadiosTables()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			string path = Path.Combine(Path.GetTempPath(), "tradio-clone.csv"), held = Held();
			File.Delete(path);
			Clone(main, "Clone to file...", path);
			lock (Radio)
				foreach (byte table in new[] { (byte)RadioConstants.DatabaseId.DbGs, (byte)RadioConstants.EncryptDbId.DbCl, (byte)RadioConstants.EncryptDbId.DbZl, (byte)RadioConstants.EncryptDbId.DbChl })
					Radio.Tables[table].Clear();
			Clone(main, "Clone from file...", path);
			Assert.Equal(held, Held());
		}
	}

	[Fact]
	public void ReadOverTheNetworkLinkGivesTheRadiosCodeplug()
	{
		using (EmptyForm main = MainWithSeededRadio("Held 1"))
		{
			Settings.Default.IfUSB = false;
			Assert.Equal("Held 1", Read(main, "").Context.GetChannels()[0].strChName);
		}
	}

	[Fact]
	public void NetworkSettingsSavedAreReadBackByTheStart()
	{
		string ip = Settings.Default.UDPIP;
		int port = Settings.Default.UDPPORT;
		try
		{
			using (UdpSettingsForm form = new UdpSettingsForm())
				ModalDialogs.Run(() => form.ShowDialog(), f =>
				{
					Field<TextBox>(f, "txtIP").Text = "127.0.0.2";
					Field<TextBox>(f, "txtPort").Text = "12345";
					Field<Button>(f, "btnOk").PerformClick();
					return true;
				});
			CodeplugManager.DefaultPort = 0;
			CodeplugManager.ListenAddress = IPAddress.Any;
			Launcher.Start();
			Assert.Equal(12345, CodeplugManager.DefaultPort);
			Assert.Equal(IPAddress.Parse("127.0.0.2"), CodeplugManager.ListenAddress);
		}
		finally
		{
			Settings.Default.UDPIP = ip;
			Settings.Default.UDPPORT = port;
			Settings.Default.Save();
		}
	}
}

using System.Configuration;

namespace DR1000.Properties
{
	/// <summary>The program's saved settings.</summary>
	public sealed class Settings : ApplicationSettingsBase
	{
		public static Settings Default { get; } = (Settings)Synchronized(new Settings());

		[UserScopedSetting, DefaultSettingValue("en-US")]
		public string Language { get { return (string)this["Language"]; } set { this["Language"] = value; } }

		[UserScopedSetting, DefaultSettingValue("True")]
		public bool IfUSB { get { return (bool)this["IfUSB"]; } set { this["IfUSB"] = value; } }

		[UserScopedSetting, DefaultSettingValue("False")]
		public bool IDIncrement { get { return (bool)this["IDIncrement"]; } set { this["IDIncrement"] = value; } }

		[UserScopedSetting, DefaultSettingValue("127.0.0.1")]
		public string UDPIP { get { return (string)this["UDPIP"]; } set { this["UDPIP"] = value; } }

		[UserScopedSetting, DefaultSettingValue("10086")]
		public int UDPPORT { get { return (int)this["UDPPORT"]; } set { this["UDPPORT"] = value; } }

		[UserScopedSetting, DefaultSettingValue("")]
		public string UpdatePath { get { return (string)this["UpdatePath"]; } set { this["UpdatePath"] = value; } }
	}
}

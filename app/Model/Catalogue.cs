using System;
using System.Reflection;

// The model catalogue: a radio model, its band, its optional functions and the feature flags
// that switch the pages' controls on and off (CodeplugManager.DefaultModel builds the one model).
namespace DM037_V2.Model
{
	public class Model
	{
		public BFDX.IO.USB.DeviceInfo DeviceInfo { get; private set; }
		/// <summary>7 ASCII characters of DBT_PRODUCT_INFO.ucnDeviceInfo plus the option character.</summary>
		public string ModelCode { get; private set; }
		public string ProductName { get; private set; }
		public FrequencyRange Frequency { get; set; }
		public bool HasOptionFunction { get; private set; }
		public ModelFunctionX ModelFunction { get; private set; }
		/// <summary>High-version firmware: 43 tables, compact records, 17 one-touch keys.</summary>
		public bool HightVer { get; private set; }

		public Model(BFDX.IO.USB.DeviceInfo deviceInfo, string modelCode, string productName, string description, FrequencyRange frequency, bool hasOptionFunction, bool b2, bool b3, ModelFunctionX modelFunction, bool hightVer)
		{
			DeviceInfo = deviceInfo;
			ModelCode = modelCode;
			ProductName = productName;
			Frequency = frequency;
			HasOptionFunction = hasOptionFunction;
			ModelFunction = modelFunction;
			HightVer = hightVer;
		}
	}

	/// <summary>Band in MHz.</summary>
	public class FrequencyRange
	{
		public ushort Minimum { get; private set; }
		public ushort Maximum { get; private set; }

		public FrequencyRange(int minimum, int maximum)
		{
			Minimum = (ushort)minimum;
			Maximum = (ushort)maximum;
		}

		public override string ToString()
		{
			return Minimum + "-" + Maximum + "MHz";
		}

		public static FrequencyRange Parse(string text)
		{
			string[] parts = text.Replace("MHz", string.Empty).Split('-');
			return new FrequencyRange(int.Parse(parts[0]), int.Parse(parts[1]));
		}
	}

	/// <summary>
	/// Optional function of a radio: one ASCII character (DBT_PRODUCT_INFO.ucnDeviceInfo[7]),
	/// bit 0 = GPS, bit 1 = Bluetooth.
	/// </summary>
	public class OptionalFunction
	{
		public string Code { get; private set; }
		public string Description { get; private set; }
		public int CodeNumber { get { return Code[0]; } }
		public bool GPSFunction { get { return (CodeNumber & 1) != 0; } }
		public bool BluetoothFunction { get { return (CodeNumber & 2) != 0; } }

		public OptionalFunction(int code, string description)
		{
			Code = ((char)code).ToString();
			Description = description;
		}
	}

	public class NoneOptionFunction : OptionalFunction { public NoneOptionFunction(string description) : base('0', description) { } }

	public class GPSOptionFunction : OptionalFunction { public GPSOptionFunction(string description) : base('1', description) { } }

	public class BluetoothOptionFunction : OptionalFunction { public BluetoothOptionFunction(string description) : base('2', description) { } }

	public class GPSAndBluetoothOptionFunction : OptionalFunction { public GPSAndBluetoothOptionFunction(string description) : base('3', description) { } }

	public class AllOptionFunction : OptionalFunction { public AllOptionFunction(string description) : base('7', description) { } }

	public class CustomOptionFunction : OptionalFunction { public CustomOptionFunction(int code, string description) : base(code, description) { } }

	/// <summary>Which functions a model has; null groups are absent.</summary>
	public class ModelFunctionX
	{
		public GeneralSettingX GeneralSetting { get; private set; }
		public ButtonSettingX ButtonSetting { get; private set; }
		public MenuSettingX MenuSetting { get; private set; }
		public BluetoothX Bluetooth { get; private set; }
		public GPIOX GPIO { get; private set; }
		public DigitAlarmX DigitAlarm { get; private set; }
		public DMRSettingX DMRSetting { get; private set; }
		public EncryptX Encrypt { get; private set; }
		public ContactGroupX ContactGroup { get; private set; }
		public PhoneX Phone { get; private set; }
		public PatrolX Patrol { get; private set; }

		public ModelFunctionX(GeneralSettingX generalSetting, UISettingX uiSetting, ButtonSettingX buttonSetting, MenuSettingX menuSetting, GPSX gps, BluetoothX bluetooth, GPIOX gpio, DigitAlarmX digitAlarm,
			object reserved1, object reserved2, object reserved3, DMRSettingX dmrSetting, EncryptX encrypt, ContactGroupX contactGroup, PhoneX phone, PatrolX patrol,
			ChannelX channel1, ChannelX channel2, ChannelX channel3)
		{
			GeneralSetting = generalSetting;
			ButtonSetting = buttonSetting;
			MenuSetting = menuSetting;
			Bluetooth = bluetooth;
			GPIO = gpio;
			DigitAlarm = digitAlarm;
			DMRSetting = dmrSetting;
			Encrypt = encrypt;
			ContactGroup = contactGroup;
			Phone = phone ?? new PhoneX(false);
			Patrol = patrol ?? new PatrolX(false);
		}

		public class GeneralSettingX
		{
			public bool VOX, LowBattery, TimeSet, ThirdLang, ThirdLangKorean;

			public GeneralSettingX(bool vox, bool lowBattery, bool timeSet, bool thirdLang, bool thirdLangKorean)
			{
				VOX = vox; LowBattery = lowBattery; TimeSet = timeSet; ThirdLang = thirdLang; ThirdLangKorean = thirdLangKorean;
			}
		}

		public class UISettingX
		{
			public UISettingX(bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7) { }
		}

		public class ButtonSettingX
		{
			public bool Alarm, DefaultInput, ConfigKey, Bluetooth, OneCallMore;

			public ButtonSettingX(bool alarm, bool defaultInput, bool configKey, bool b4, bool bluetooth, bool oneCallMore, bool b7)
			{
				Alarm = alarm; DefaultInput = defaultInput; ConfigKey = configKey; Bluetooth = bluetooth; OneCallMore = oneCallMore;
			}
		}

		public class MenuSettingX
		{
			public bool Broad, VOX, DevicePower, DeviceRTC, ChPower, BackToBackR, Transit, UIVer, DevInfoRTC, GPSReport, NewContact, DMRContact, ConatactGroup, BackToBack, SysSMS, Phone, Bluetooth;

			public MenuSettingX(bool broad, bool vox, bool devicePower, bool deviceRTC, bool chPower, bool backToBackR, bool transit, bool uiVer, bool devInfoRTC, bool gpsReport, bool newContact, bool dmrContact, bool contactGroup, bool backToBack, bool sysSMS, bool phone, bool bluetooth)
			{
				Broad = broad; VOX = vox; DevicePower = devicePower; DeviceRTC = deviceRTC; ChPower = chPower; BackToBackR = backToBackR; Transit = transit; UIVer = uiVer; DevInfoRTC = devInfoRTC;
				GPSReport = gpsReport; NewContact = newContact; DMRContact = dmrContact; ConatactGroup = contactGroup; BackToBack = backToBack; SysSMS = sysSMS; Phone = phone; Bluetooth = bluetooth;
			}
		}

		public class GPSX
		{
			public GPSX(bool b1, bool b2, bool b3) { }
		}

		public class BluetoothX
		{
			public bool Available;

			public BluetoothX(bool available) { Available = available; }
		}

		public class GPIOX
		{
			public bool Available;

			public GPIOX(bool available) { Available = available; }
		}

		public class DigitAlarmX
		{
			public bool LocalBeep, PriorityAlarmCall;

			public DigitAlarmX(bool b1, bool localBeep, bool priorityAlarmCall) { LocalBeep = localBeep; PriorityAlarmCall = priorityAlarmCall; }
		}

		public class DMRSettingX
		{
			public bool CallPrior, SMSPrior, DisablePrior, AllCallPrior;

			public DMRSettingX(bool callPrior, bool smsPrior, bool disablePrior, bool allCallPrior)
			{
				CallPrior = callPrior; SMSPrior = smsPrior; DisablePrior = disablePrior; AllCallPrior = allCallPrior;
			}
		}

		public class EncryptX
		{
			public bool ARCEnable, AESEnable;

			public EncryptX(bool arcEnable, bool aesEnable) { ARCEnable = arcEnable; AESEnable = aesEnable; }
		}

		public class ContactGroupX
		{
			public bool Available;

			public ContactGroupX(bool available) { Available = available; }
		}

		public class PhoneX
		{
			public bool Available;

			public PhoneX(bool available) { Available = available; }
		}

		public class PatrolX
		{
			public bool Available;

			public PatrolX(bool available) { Available = available; }
		}

		public class ChannelX
		{
			public ChannelX(bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7, bool b8, bool b9, bool b10, bool b11, bool b12, bool b13, bool b14, bool b15) { }
		}
	}

	/// <summary>Display text of an enum member.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class EnumDescriptionAttribute : Attribute
	{
		public string Description { get; private set; }

		public EnumDescriptionAttribute(string description) { Description = description; }
	}

	public static class EnumExtensions
	{
		public static string ToDescription(this Enum value)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());
			EnumDescriptionAttribute attribute = field == null ? null : (EnumDescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(EnumDescriptionAttribute));
			return attribute == null ? value.ToString() : attribute.Description;
		}
	}
}

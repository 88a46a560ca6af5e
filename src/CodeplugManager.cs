/*
 * Builds default radio codeplugs, converts between strings and the fixed-size byte fields those
 * codeplugs store, and fills WinForms controls from codeplug data. Static fields hold process-wide
 * state: the current model, optional functions, codeplug, settings and shared lists, which any
 * caller can read or replace. CreateDefaultCodeplug drives a CodeplugBuilder and an
 * EncryptKeyManager to fill every section of a new RadioDataSet. ComputeCodeplugChecksum
 * serializes and encrypts each table page through RadioProgrammer and DbtRequestBuilder, then
 * hashes the bytes with MD5. The remaining helpers share one convention: an unused byte slot holds
 * 255 and an unused ushort slot holds 65535.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using BFDX.IO.USB;
using BFDX_Common;
using DM037_V2.Model;
using BFDX.Windows.Forms;
using System.Net;
using System.Runtime.InteropServices;
using System.Drawing;


public sealed class CodeplugManager
{
    /// <summary>
    /// Process-wide selections shared by every caller; nothing here synchronizes access to them, so
    /// they are read and written as plain static fields.
    /// </summary>
    public static Model CurrentModel;
    public static OptionalFunction CurrentOptionalFunction;

    /// <summary>
    /// Built once at type initialization, so CreateUsbDeviceInfo and StringLoader must work before
    /// this class is first touched. It is the only entry GetModelList returns, and
    /// CreateDefaultCodeplug compares against it to pick the button layout.
    /// </summary>
    public static Model DefaultModel = new Model(CreateUsbDeviceInfo(), StringLoader.Lookup(
        -1786531115), StringLoader.Lookup(
        -1786531033), StringLoader.Lookup(
        -1786529252), new FrequencyRange((ushort)400, (ushort)480), true, false, false, new ModelFunctionX(new ModelFunctionX.GeneralSettingX(false, true, false, false, false), new ModelFunctionX.UISettingX(false, false, false, false, false, false, true), new ModelFunctionX.ButtonSettingX(true, true, true, false, true, true, true), new ModelFunctionX.MenuSettingX(false, false, false, false, true, true, false, true, false, true, true, true, false, true, true, false, false), new ModelFunctionX.GPSX(false, false, true), new ModelFunctionX.BluetoothX(true), new ModelFunctionX.GPIOX(true), new ModelFunctionX.DigitAlarmX(false, true, true), null, null, null, new ModelFunctionX.DMRSettingX(true, true, true, true), new ModelFunctionX.EncryptX(true, true), new ModelFunctionX.ContactGroupX(true), null, null, new ModelFunctionX.ChannelX(true, false, false, false, true, true, true, false, true, true, true, false, true, false, true), new ModelFunctionX.ChannelX(false, false, false, false, false, false, false, false, false, false, false, false, true, true, false), new ModelFunctionX.ChannelX(false, false, false, false, true, true, true, false, false, true, true, false, true, true, true)), true);
    /// <summary>
    /// Cache for GetDataDirectory; empty until the first call composes the path.
    /// </summary>
    private static string dataDirectory;
    /// <summary>
    /// Holds whatever codeplug a caller assigns; null until then.
    /// </summary>
    public static RadioDataSet CurrentCodeplug = null;
    public static bool IsSimulated = false;

    /// <summary>
    /// Shared static lists: every caller gets the same instances, so an edit made through one
    /// reference is seen by all.
    /// </summary>
    public static IList<DBT_CHANNEL> ChannelList = new List<DBT_CHANNEL>();
    public static IList<DBT_RX_GROUP_LIST> RxGroupList = new List<DBT_RX_GROUP_LIST>();

    /// <summary>
    /// Read and replaced only through GetCurrentSettings and SetCurrentSettings, which hand out the
    /// same instance rather than a copy.
    /// </summary>
    private static OwnerTag currentSettings = new OwnerTag();

    /// <summary>
    /// IPAddress.Any means a listener bound with these values accepts connections on every local
    /// interface.
    /// </summary>
    public static int DefaultPort = 10086;
    public static IPAddress ListenAddress = IPAddress.Any;


    /// <summary>
    /// Returns the per-user data folder, composing it once and creating and seeding it whenever it
    /// is missing.
    /// </summary>
    public static string GetDataDirectory()
    {
        if (string.IsNullOrWhiteSpace(dataDirectory))
        {
            // The path is the Personal folder plus a lookup separator, then the company name and
            // product name each followed by the same separator, skipping any that are blank.
            dataDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + StringLoader.Lookup(-1786531018);
            if (!string.IsNullOrWhiteSpace(Application.CompanyName))
                dataDirectory = dataDirectory + Application.CompanyName + StringLoader.Lookup(
                    -1786531018);

            if (!string.IsNullOrWhiteSpace(Application.ProductName))
                dataDirectory = dataDirectory + Application.ProductName + StringLoader.Lookup(
                    -1786531018);
        }
        // This check runs on every call, not just the first, so a folder deleted while the program
        // runs is recreated and reseeded on the next call.
        if (!Directory.Exists(dataDirectory))
        {
            Directory.CreateDirectory(dataDirectory);

            var directory = new DirectoryInfo(Application.StartupPath + StringLoader.Lookup(
                -1786531010));
            if (directory.Exists)
            {

                // Only the top-level files of the startup subfolder are copied, and overwrite is
                // true; subfolders are not copied.
                foreach (var info in directory.GetFiles())
                {
                    info.CopyTo(Path.Combine(dataDirectory, info.Name), true);
                }
            }
        }



        return dataDirectory;
    }


    /// <summary>
    /// Stays null until assigned; the list builders below index it directly, so a null dictionary
    /// throws NullReferenceException and a missing key throws KeyNotFoundException.
    /// </summary>
    public static Dictionary<string, string> DisplayTexts = null;

    internal static OwnerTag GetCurrentSettings()
    {
        return currentSettings;
    }

    internal static void SetCurrentSettings(OwnerTag ownerTag)
    {
        currentSettings = ownerTag;
    }

    /// <summary>
    /// Creates a fresh RadioDataSet for the model with every section filled by CodeplugBuilder.
    /// When withoutDefaultEntries is true the key tables, contacts, group lists, channels, zones,
    /// scans and roams are left as empty lists. The tone, alarm, DCG and SMS sections are always
    /// filled.
    /// </summary>
    public RadioDataSet CreateDefaultCodeplug(Model model, OptionalFunction optionFunction, bool withoutDefaultEntries)
    {
        var programmer = new EncryptKeyManager();
        var deviceInfo = new RadioDataSet(model);

        // Optional functions are set before any builder runs, because BuildProductInfo and later
        // builders receive deviceInfo and can read them.
        deviceInfo.SetOptionalFunctions(optionFunction);


        var builder = new CodeplugBuilder();
        deviceInfo.SetProductInfo(builder.BuildProductInfo(deviceInfo));
        deviceInfo.SetIdentityInfo(builder.BuildIdentityInfo());
        string machineType = model.ProductName;
        // One product name is mapped to a different machine-type string for the general settings;
        // every other model uses its ProductName unchanged.
        if (model.ProductName.Equals(StringLoader.Lookup(
            -1786531069)))
        {
            machineType = StringLoader.Lookup(-1786531044);
        }
        deviceInfo.SetGsSettings(builder.BuildGeneralSettings(machineType));
        deviceInfo.SetUiPrompt(builder.BuildUiPrompt());

        // The one-touch button layout is used only when the model equals DefaultModel; any other
        // model gets the regular button config.
        if (model.Equals(DefaultModel))
        {
            deviceInfo.SetButton(builder.BuildOneTouchButtonConfig());
        }
        else
        {
            deviceInfo.SetButton(builder.BuildButtonConfig());
        }
        deviceInfo.SetMenu(builder.BuildMenuVisibility());
        deviceInfo.SetGps(builder.BuildGpsConfig());
        deviceInfo.SetBluetooth(builder.BuildBluetoothConfig());
        deviceInfo.SetPatrolUpdate(builder.BuildPatrolUpdate());
        deviceInfo.SetVoiceRecording(builder.BuildVoiceRecording());
        deviceInfo.SetGpio(builder.BuildGpioConfig());
        deviceInfo.SetTelemetry(builder.BuildTelemetryConfig());
        deviceInfo.SetUpend(builder.BuildUpendConfig());
        deviceInfo.SetWorkAlone(builder.BuildWorkAloneConfig());
        deviceInfo.SetPatrolSys(builder.BuildPatrolSystem());
        deviceInfo.SetDmrBasic(builder.BuildDmrBasic());


        // The encryption key section is built from deviceInfo, so it must come after the sections
        // set above.
        deviceInfo.SetDmrEncryptKey(builder.BuildDmrEncryptKey(deviceInfo));
        deviceInfo.SetDcgs(new List<DBT_DCG>());
        // Two DCG entries are added by calling the same builder twice with the same input.
        deviceInfo.GetDcgs().Add(builder.BuildDcg(deviceInfo));
        deviceInfo.GetDcgs().Add(builder.BuildDcg(deviceInfo));
        deviceInfo.SetPresetSms(builder.BuildPresetSmsList());
        //digit alarming
        deviceInfo.SetDAlarms(new List<DBT_DALARM>());
        deviceInfo.GetDAlarms().Add(builder.BuildDigitalAlarm(deviceInfo));
        //analog alarming
        deviceInfo.SetAAlarms(new List<DBT_AALARM>());
        deviceInfo.GetAAlarms().Add(builder.BuildAnalogAlarm(deviceInfo));


        deviceInfo.SetScanBasic(builder.BuildScanBasic());
        deviceInfo.SetRoamBasic(builder.BuildRoamBasic());
        // With default entries, each of the three key tables gets one key, there is one contact
        // and one group list, and three channels are grouped into one zone.
        if (!withoutDefaultEntries)
        {

            deviceInfo.SetDmrKeyTablesPrimary(new List<DBT_DMR_ENCRYPT_KEY_T>());

            // The second argument differs per table (0, 5 and 6) and is passed to CreateEncryptKey
            // unchanged.
            deviceInfo.GetDmrKeyTablesPrimary().Add(programmer.CreateEncryptKey(deviceInfo, (byte)0));

            deviceInfo.SetDmrKeyTablesSpare(new List<DBT_DMR_ENCRYPT_KEY_T>());
            deviceInfo.GetDmrKeyTablesSpare().Add(programmer.CreateEncryptKey(deviceInfo, (byte)5));

            deviceInfo.SetDmrKeyTablesBackup(new List<DBT_DMR_ENCRYPT_KEY_T>());
            deviceInfo.GetDmrKeyTablesBackup().Add(programmer.CreateEncryptKey(deviceInfo, (byte)6));

            deviceInfo.SetDcontacts(new List<DBT_DCONTACT>());
            deviceInfo.GetDcontacts().Add(builder.BuildDigitalContact(RadioConstants.ChannelType.Digital, deviceInfo));

            deviceInfo.SetRxGroupLists(new List<DBT_RX_GROUP_LIST>());
            deviceInfo.GetRxGroupLists().Add(builder.BuildRxGroupList(deviceInfo));

            deviceInfo.SetChannels(new List<DBT_CHANNEL>());
            DBT_CHANNEL firstChannel = builder.BuildChannel(deviceInfo, 0);
            deviceInfo.GetChannels().Add(firstChannel);
            DBT_CHANNEL secondChannel = builder.BuildChannel(deviceInfo, 1);
            deviceInfo.GetChannels().Add(secondChannel);
            DBT_CHANNEL thirdChannel = builder.BuildChannel(deviceInfo, 2);
            deviceInfo.GetChannels().Add(thirdChannel);
            // The zone holds the same channel objects that sit in the channel list rather than
            // copies, so an edit through either list is seen by the other. ReplaceChannel depends
            // on finding them by usChId.
            DBT_ZONE zone = builder.BuildZone(deviceInfo);
            deviceInfo.SetZones(new List<DBT_ZONE>());
            zone.LstChannel.Add(firstChannel);
            zone.LstChannel.Add(secondChannel);
            zone.LstChannel.Add(thirdChannel);
            deviceInfo.GetZones().Add(zone);


            deviceInfo.SetScans(new List<DBT_SCAN>());
            deviceInfo.GetScans().Add(builder.BuildScan(deviceInfo));

            deviceInfo.SetRoams(new List<DBT_ROAM>());
            deviceInfo.GetRoams().Add(builder.BuildRoam(deviceInfo));


        }
        else
        {
            // Even without default entries each list is set to a new empty list, so these sections
            // are present with zero items.
            deviceInfo.SetDmrKeyTablesPrimary(new List<DBT_DMR_ENCRYPT_KEY_T>());
            deviceInfo.SetDmrKeyTablesSpare(new List<DBT_DMR_ENCRYPT_KEY_T>());
            deviceInfo.SetDmrKeyTablesBackup(new List<DBT_DMR_ENCRYPT_KEY_T>());
            deviceInfo.SetDcontacts(new List<DBT_DCONTACT>());
            deviceInfo.SetRxGroupLists(new List<DBT_RX_GROUP_LIST>());
            deviceInfo.SetChannels(new List<DBT_CHANNEL>());
            deviceInfo.SetZones(new List<DBT_ZONE>());
            deviceInfo.SetScans(new List<DBT_SCAN>());
            deviceInfo.SetRoams(new List<DBT_ROAM>());
        }


        // Personal contacts always start empty, whatever withoutDefaultEntries says.
        deviceInfo.SetPcontacts(new List<DM037_V2_Model.DBT_PCONTACT>());

        // 2-Tone

        deviceInfo.SetTwoToneSystems(new List<DBT_2TONE_SYS>());
        deviceInfo.GetTwoToneSystems().Add(builder.BuildTwoToneSystem(deviceInfo));

        deviceInfo.SetTwoToneContacts(new List<DBT_2TONE_CONTACT>());
        deviceInfo.GetTwoToneContacts().Add(builder.BuildTwoToneContact(deviceInfo));

        deviceInfo.SetTwoToneProperties(new List<DBT_2TONE_PROPERTY>());
        deviceInfo.GetTwoToneProperties().Add(builder.BuildTwoToneProperty(deviceInfo));

        // 5-Tone
        deviceInfo.SetFiveToneCodeSequences(new List<DBT_5TONE_CODE_SEQ>());
        deviceInfo.GetFiveToneCodeSequences().Add(builder.BuildFiveToneCodeSequence(deviceInfo));

        deviceInfo.SetFiveToneSignalConfig(builder.BuildFiveToneSignalConfig());

        deviceInfo.SetFiveToneCodeTelegrams(new List<DBT_5TONE_CODE_TELEGRAM>());
        deviceInfo.GetFiveToneCodeTelegrams().Add(builder.BuildFiveToneCodeTelegram(deviceInfo));

        deviceInfo.SetFiveToneDecodeDefs(new List<DBT_5TONE_DECODE_DEF>());
        deviceInfo.GetFiveToneDecodeDefs().Add(builder.BuildFiveToneDecodeDefinition(deviceInfo));

        deviceInfo.SetFiveToneAutoAcks(new List<DBT_5TONE_AUTO_ACK>());
        deviceInfo.GetFiveToneAutoAcks().Add(builder.BuildFiveToneAutoAck(deviceInfo));

        deviceInfo.SetFiveToneSystems(new List<DBT_5TONE_SYS>());
        deviceInfo.GetFiveToneSystems().Add(builder.BuildFiveToneSystem(deviceInfo));

        deviceInfo.SetFiveToneContacts(new List<DBT_5TONE_CONTACT>());
        deviceInfo.GetFiveToneContacts().Add(builder.BuildFiveToneContact(deviceInfo));

        deviceInfo.SetFiveToneProperties(new List<DBT_5TONE_PROPERTY>());
        deviceInfo.GetFiveToneProperties().Add(builder.BuildFiveToneProperty(deviceInfo));


        return deviceInfo;
    }



    /// <summary>
    /// Matches SetLabelTextSafe's signature so that Control.Invoke can call it again on the UI
    /// thread.
    /// </summary>
    private delegate void SetTextDelegate(object control, string text);
    /// <summary>
    /// Sets a Label's text from any thread; any object that is not a Label is ignored silently.
    /// </summary>
    public static void SetLabelTextSafe(object control, string text)
    {
        if (control is Label)
        {
            Label lbl = control as Label;
            // Invoke blocks the calling thread until the UI thread runs the recursive call, which
            // then takes the else branch.
            if (lbl.InvokeRequired)
            {
                SetTextDelegate d = new SetTextDelegate(SetLabelTextSafe);
                lbl.Invoke(d, new object[] { control, text });
            }
            else
            {
                // A label whose handle is not yet created, or is already destroyed, is skipped and
                // keeps its old text.
                if (lbl.IsHandleCreated)
                {
                    lbl.Text = text;
                }
            }

        }
    }

    /// <summary>
    /// Encodes str as UTF-16LE into a zero-filled array of exactly max_length bytes. For example,
    /// "AB" with max_length 6 gives 41 00 42 00 00 00. A longer string is cut at max_length, and an
    /// odd max_length can split a character. A null str throws from GetBytes.
    /// </summary>
    public byte[] EncodeUnicodeFixed(string str, int max_length)
    {
        byte[] result = new byte[max_length];
        // The empty string skips encoding and leaves an all-zero buffer.
        if (str != string.Empty)
        {
            byte[] bytes = System.Text.Encoding.Unicode.GetBytes(str);
            if (bytes.Length < max_length)
            {
                Array.Copy(bytes, 0, result, 0, bytes.Length);
            }
            else
            {
                // Truncation drops characters at the end; when bytes fill the buffer exactly, no
                // zero terminator remains.
                Array.Copy(bytes, 0, result, 0, max_length);
            }
        }
        return result;
    }

    /// <summary>
    /// Decodes a UTF-16LE buffer and cuts the text at the first NUL, so the zero padding written by
    /// EncodeUnicodeFixed is removed.
    /// </summary>
    public string DecodeUnicodeString(byte[] bytes)
    {
        // Only a 33-byte buffer loses its last byte, leaving 32 bytes (16 UTF-16 units); other odd
        // lengths are decoded as they are.
        if (bytes.Length == 33)
        {
            byte[] trimmed = new byte[bytes.Length - 1];
            Array.Copy(bytes, 0, trimmed, 0, trimmed.Length);
            bytes = trimmed;
        }
        string str = System.Text.Encoding.Unicode.GetString(bytes);
        // A NUL at index 0 gives the empty string; a NUL at index 3 keeps the first 3 characters;
        // with no NUL the whole text is returned.
        int idx = str.IndexOf('\0');
        if (idx == 0)
        {
            str = string.Empty;
        }
        else if (idx > 0)
        {
            str = str.Substring(0, idx);
        }
        return str;
    }


    /// <summary>
    /// ASCII form of EncodeUnicodeFixed: one byte per character, zero-padded to max_length.
    /// Characters outside ASCII become '?' under Encoding.ASCII.
    /// </summary>
    public byte[] EncodeAsciiFixed(string str, int max_length)
    {
        byte[] result = new byte[max_length];
        if (str != string.Empty)
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
            if (bytes.Length < max_length)
            {
                Array.Copy(bytes, 0, result, 0, bytes.Length);
            }
            else
            {
                Array.Copy(bytes, 0, result, 0, max_length);
            }
        }
        return result;
    }

    /// <summary>
    /// Trailing NULs are trimmed first, then the text is cut at any NUL still inside it. For
    /// example, "AB\0C\0\0" trims to "AB\0C" and is then cut to "AB".
    /// </summary>
    public string DecodeAsciiString(byte[] bytes)
    {

        char[] charSeparators = new char[] { '\0' };
        string str = System.Text.Encoding.ASCII.GetString(bytes).TrimEnd(charSeparators);
        int idx = str.IndexOf('\0');
        if (idx == 0)
        {
            str = string.Empty;
        }
        else if (idx > 0)
        {
            str = str.Substring(0, idx);
        }
        return str;
    }

    /// <summary>
    /// Same steps and result as DecodeAsciiString.
    /// </summary>
    public string DecodeAsciiText(byte[] bytes)
    {
        char[] charSeparators = new char[] { '\0' };
        string str = System.Text.Encoding.ASCII.GetString(bytes).TrimEnd(charSeparators);
        int idx = str.IndexOf('\0');
        if (idx == 0)
        {
            str = string.Empty;
        }
        else if (idx > 0)
        {
            str = str.Substring(0, idx);
        }
        return str;
    }


    /// <summary>
    /// Unlike EncodeAsciiFixed, a null str is accepted and gives an all-zero buffer.
    /// </summary>
    public byte[] EncodeAsciiPadded(string str, int max_length)
    {
        byte[] result = new byte[max_length];
        if (!string.IsNullOrEmpty(str))
        {
            byte[] bytes = System.Text.Encoding.ASCII.GetBytes(str);
            Array.Copy(bytes, 0, result, 0, Math.Min(bytes.Length, max_length));
        }
        return result;
    }

    /// <summary>
    /// Fills a zero-padded buffer of max_length bytes from either ASCII text or a hex string,
    /// chosen by the input's length alone.
    /// </summary>
    public byte[] ParseHexOrAsciiBytes(string str, int max_length)
    {
        byte[] result = new byte[max_length];
        if (!string.IsNullOrEmpty(str))
        {
            int length = str.Length;
            byte[] bytes;
            // A length of exactly max_length or max_length+2 is taken as ASCII text, even when it
            // looks like hex. With max_length 4, "0A0B" becomes 30 41 30 42, while with max_length
            // 8 the same text becomes 0A 0B.
            if (length == max_length + 2 || length == max_length)
            {
                bytes = System.Text.Encoding.ASCII.GetBytes(str);
            }
            else
            {
                bytes = new byte[length / 2];
                // Pairs of hex digits are parsed. An odd trailing digit is ignored, and a non-hex
                // pair throws FormatException from Convert.ToByte.
                for (int i = 0; i + 1 < length; i += 2)
                {
                    bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                }
            }
            Array.Copy(bytes, 0, result, 0, Math.Min(bytes.Length, max_length));
        }
        return result;
    }


    /// <summary>
    /// Moves every non-255 byte to the front in its original order and fills the rest with 255; for
    /// example, [5,255,7,255] becomes [5,7,255,255]. The output always has the input's length.
    /// </summary>
    public byte[] CompactBytes(byte[] values)
    {
        byte[] compacted = new byte[values.Length];
        for (int i = 0; i < values.Length; ++i)
        {
            compacted[i] = 255;
        }
        for (int i = 0; i < values.Length; ++i)
        {
            if (values[i] == (byte)255)
                continue;
            // Finds the first still-empty (255) slot; the scan from index 0 makes this quadratic
            // in the array length.
            for (int j = 0; j < compacted.Length; ++j)
            {
                if (compacted[j] != (byte)255)
                    continue;
                compacted[j] = values[i];
                break;
            }
        }
        return compacted;
    }

    /// <summary>
    /// Same compaction as CompactBytes with 65535 as the empty marker; for example, [65535,3,9]
    /// becomes [3,9,65535].
    /// </summary>
    public ushort[] CompactUShorts(ushort[] nums)
    {
        ushort[] tmp = new ushort[nums.Length];
        for (int i = 0; i < nums.Length; ++i)
        {
            tmp[i] = 65535;
        }
        for (int i = 0; i < nums.Length; ++i)
        {
            if (nums[i] == 65535)
                continue;
            for (int j = 0; j < tmp.Length; ++j)
            {
                if (tmp[j] != 65535)
                    continue;
                tmp[j] = nums[i];
                break;
            }
        }
        return tmp;
    }

    /// <summary>
    /// Replaces the first zone entry whose usChId matches channel. Only zone lists are searched,
    /// not the data set's channel list.
    /// </summary>
    public void ReplaceChannel(DBT_CHANNEL channel, RadioDataSet deviceInfo)
    {
        for (int i = 0; i < deviceInfo.GetZones().Count; i++)
        {
            for (int k = 0; k < deviceInfo.GetZones()[i].LstChannel.Count; k++)
            {
                if (deviceInfo.GetZones()[i].LstChannel[k].usChId == channel.usChId)
                {
                    deviceInfo.GetZones()[i].LstChannel[k] = channel;
                    // Returning after the first match means the same channel id in a later zone,
                    // or later in the same zone, keeps its old object; with no match nothing
                    // changes.
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Collects zone channels whose ucChType is 0 or 2, in zone order; a channel listed in two
    /// zones appears twice.
    /// </summary>
    public IList<DBT_CHANNEL> GetAnalogChannels(RadioDataSet deviceInfo, bool publicChl)
    {
        DBT_ZONE temp;
        IList<DBT_CHANNEL> lst = new List<DBT_CHANNEL>();
        foreach (DBT_ZONE z in deviceInfo.GetZones())
        {
            temp = z;
            for (int i = 0; i < temp.LstChannel.Count; i++)
            {
                if (temp.LstChannel[i].ucChType == 0 ||
                    temp.LstChannel[i].ucChType == 2)
                    lst.Add(temp.LstChannel[i]);
            }
        }
        return lst;
    }

    /// <summary>
    /// Builds channel choices: an optional 65535 entry first, then a 65534 entry, then each type-0
    /// channel from the zones by id and name. A channel listed in several zones appears once per
    /// zone.
    /// </summary>
    public IList<ListItem> GetChannelListItems(RadioDataSet deviceInfo, bool withEmpty)
    {
        IList<ListItem> lst = new List<ListItem>();
        if (withEmpty)
        {
            // Ids are stored as strings, so callers match them against selected values as text,
            // not numbers.
            lst.Add(new ListItem((65535).ToString(), DisplayTexts[StringLoader.Lookup(-1786558655)]));
        }

        lst.Add(new ListItem((65534).ToString(), DisplayTexts[StringLoader.Lookup(-1786530953)]));

        foreach (DBT_ZONE z in deviceInfo.GetZones())
        {
            for (int i = 0; i < z.LstChannel.Count; i++)
            {
                if (z.LstChannel[i].ucChType == 0)
                    lst.Add(new ListItem(z.LstChannel[i].usChId.ToString(), z.LstChannel[i].strChName));
            }
        }
        return lst;
    }

    /// <summary>
    /// With isAnalog true, only channels whose digital part has ucIpSiteConnect set are returned;
    /// with false, every zone channel is returned.
    /// </summary>
    public IList<DBT_CHANNEL> GetIpChannels(RadioDataSet deviceInfo, bool isAnalog)
    {
        DBT_ZONE temp;
        IList<DBT_CHANNEL> lst = new List<DBT_CHANNEL>();
        foreach (DBT_ZONE z in deviceInfo.GetZones())
        {
            temp = z;
            for (int i = 0; i < temp.LstChannel.Count; i++)
            {
                if (isAnalog)
                {
                    // tDigital is read even on analog-type channels, so it must be non-null on
                    // every channel.
                    if (temp.LstChannel[i].tDigital.ucIpSiteConnect)
                        lst.Add(temp.LstChannel[i]);
                }
                else
                {
                    lst.Add(temp.LstChannel[i]);
                }
            }
        }
        return lst;
    }

    /// <summary>
    /// Lists a 65534 entry followed by every digital contact in stored order, named by decoding its
    /// UTF-16 name field.
    /// </summary>
    public IList<ListItem> GetContactListItems(RadioDataSet deviceInfo)
    {
        new ContactManager();
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem((65534).ToString(), DisplayTexts[StringLoader.Lookup(-1786530953)]));
        for (int i = 0; i < deviceInfo.GetDcontacts().Count; i++)
        {
            lst.Add(new ListItem(deviceInfo.GetDcontacts()[i].usContactId.ToString(), DecodeUnicodeString(deviceInfo.GetDcontacts()[i].strName)));
        }
        return lst;
    }

    /// <summary>
    /// Counts slots that are not the 255 empty marker; for example, [1,255,4] gives 2.
    /// </summary>
    public int CountUsedBytes(byte[] bytes)
    {
        int result = 0;
        for (int i = 0; i < bytes.Length; i++)
        {
            if (bytes[i] != (byte)255)
            {
                result++;
            }
        }
        return result;
    }

    /// <summary>
    /// Counts slots that are not the 65535 empty marker.
    /// </summary>
    public int CountUsedUShorts(ushort[] values)
    {
        int result = 0;
        for (int i = 0; i < values.Length; i++)
        {
            if (values[i] != 65535)
            {
                result++;
            }
        }
        return result;
    }

    /// <summary>
    /// Always returns the first item. A second item is added only for TwoTone or FiveTone, each
    /// with its own display text; any other mode gets one item.
    /// </summary>
    public IList<ListItem> GetDisplayItems(RadioConstants.ToneKind mode)
    {
        IList<ListItem> lst = new List<ListItem>();
        lst.Add(new ListItem(StringLoader.Lookup(-1786554569), DisplayTexts[StringLoader.Lookup(-1786554552)]));
        if (mode == RadioConstants.ToneKind.TwoTone)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554622), DisplayTexts[StringLoader.Lookup(-1786530950)]));
        }
        else if (mode == RadioConstants.ToneKind.FiveTone)
        {
            lst.Add(new ListItem(StringLoader.Lookup(-1786554622), DisplayTexts[StringLoader.Lookup(-1786531007)]));
        }
        return lst;
    }

    /// <summary>
    /// Drops every character found in the 5-tone invalid set and keeps the rest in order. The set
    /// is looked up again for each character.
    /// </summary>
    public string RemoveInvalidChars(string text)
    {
        string str = string.Empty;
        char[] chars = text.ToCharArray();
        for (int i = 0; i < chars.Length; i++)
        {
            if (GetInvalidCharacters(RadioConstants.ToneKind.FiveTone).IndexOf(chars[i]) < 0)
            {
                str += chars[i];
            }
        }
        return str;
    }

    /// <summary>
    /// Decodes the UTF-16 field the same way as DecodeUnicodeString before filtering it.
    /// </summary>
    public string RemoveInvalidChars(byte[] bytes)
    {
        return RemoveInvalidChars(DecodeUnicodeString(bytes));
    }

    /// <summary>
    /// Sets a grid cell only when its value changes: each set repaints the row, so a row's post-paint would never end
    /// </summary>
    public static void SetCellValue(DataGridViewCell cell, object value)
    {
        // Static object.Equals treats two nulls as equal and compares boxed values by type and
        // value, so int 5 matches int 5 but not long 5.
        if (!Equals(cell.Value, value))
        {
            cell.Value = value;
        }
    }

    /// <summary>
    /// Only FiveTone has an invalid set; any other kind gets the empty string, so
    /// RemoveInvalidChars would keep every character.
    /// </summary>
    public string GetInvalidCharacters(RadioConstants.ToneKind kind)
    {
        string str = string.Empty;
        if (kind == RadioConstants.ToneKind.FiveTone)
        {
            str = StringLoader.Lookup(-1786530988);
        }
        return str;
    }

    /// <summary>
    /// Divides as double, then converts to decimal, which keeps about 15 significant digits; for
    /// example, 1/3 gives 0.333333333333333. A zero denominator gives infinity or NaN, and the
    /// decimal cast then throws OverflowException.
    /// </summary>
    public decimal ComputeRatio(int numerator, int denominator)
    {
        decimal ex = (decimal)((double)numerator / (double)denominator);
        return ex;
    }

    /// <summary>
    /// The cast truncates toward zero: 0.3333m with scale 100 gives 33, and -1.5m with scale 1
    /// gives -1. Results outside the int range throw OverflowException.
    /// </summary>
    public int ScaleToInt(decimal value, int scale)
    {
        int result = (int)(value * scale);
        return result;
    }

    /// <summary>
    /// Builds 5-tone telegram choices: an optional 255 entry for none, then one entry per used
    /// telegram.
    /// </summary>
    public IList<ListItem> GetFiveToneItems(RadioDataSet deviceInfo, bool withEmpty)
    {
        IList<ListItem> lst = new List<ListItem>();
        if (withEmpty)
        {
            lst.Add(new ListItem((byte.MaxValue).ToString(), DisplayTexts[StringLoader.Lookup(-1786554552)]));
        }
        foreach (DBT_5TONE_CODE_TELEGRAM telegram in deviceInfo.GetFiveToneCodeTelegrams())
        {
            // Telegrams with ucParaId 255 are unused and skipped. The label shows the id plus one,
            // so id 0 is displayed as 1.
            if (telegram.ucParaId != (byte)255)
            {
                lst.Add(new ListItem(telegram.ucParaId.ToString(),
                    DisplayTexts[StringLoader.Lookup(-1786570713)] + (telegram.ucParaId + 1).ToString()));
            }
        }
        return lst;
    }


    /// <summary>
    /// Builds the USB descriptor for DefaultModel from two GUID strings and a device id string; a
    /// string that is not a valid GUID makes the Guid constructor throw FormatException.
    /// </summary>
    public static BFDX.IO.USB.DeviceInfo CreateUsbDeviceInfo()
    {
        var guids = new Guid(StringLoader.Lookup(
            -1786530907));
        Guid guid = new Guid(StringLoader.Lookup(
            -1786530922));
        BFDX.IO.USB.DeviceInfo device = new BFDX.IO.USB.DeviceInfo();
        device.ClassGuid = guids;
        device.InterfaceClassGuid = guid;
        device.DeviceID = StringLoader.Lookup(
            -1786530821);
        return device;

    }


    /// <summary>
    /// The returned list always holds exactly one entry, DefaultModel, so index 0 is always valid.
    /// </summary>
    public List<Model> GetModelList()
    {
        var guids = new Guid(StringLoader.Lookup(
            -1786530907));
        Guid guid = new Guid(StringLoader.Lookup(
            -1786530922));
        BFDX.IO.USB.DeviceInfo device = new BFDX.IO.USB.DeviceInfo();
        device.ClassGuid = guids;
        device.InterfaceClassGuid = guid;
        device.DeviceID = StringLoader.Lookup(
            -1786530821);

        List<Model> modelList = new List<Model>();
        modelList.Add(CodeplugManager.DefaultModel);
        return modelList;
    }


    /// <summary>
    /// Returns the model whose ModelCode equals modelCode exactly, or null when none matches and
    /// useDefault is false.
    /// </summary>
    public Model FindModel(string modelCode, bool useDefault)
    {

        var modelList = GetModelList();
        Model model = null;
        foreach (var temp in modelList)
        {
            if (temp.ModelCode == modelCode)
            {
                model = temp;
                break;
            }
        }
        // With useDefault true, the first list entry is returned whether or not a match was found.
        if (useDefault)
        {
            return modelList[0];
        }
        return model;
    }

    /// <summary>
    /// Builds a model code from the first 7 bytes as ASCII plus a fixed suffix and looks it up,
    /// returning null on no match. An input shorter than 7 bytes makes BlockCopy throw
    /// ArgumentException.
    /// </summary>
    public Model GetModelFromBytes(byte[] bytes)
    {
        byte[] srcBytes = new byte[7];
        // DecodeAsciiString cuts at the first NUL, so a code shorter than 7 characters inside the
        // header still matches.
        System.Buffer.BlockCopy(bytes, 0, srcBytes, 0, 7);
        string info = DecodeAsciiString(srcBytes) + StringLoader.Lookup(
            -1786554569);
        Model model = FindModel(info, false);
        return model;
    }


    /// <summary>
    /// Matches when any model code appears anywhere inside tempStr. string.IndexOf(string) compares
    /// using the current culture.
    /// </summary>
    public bool ContainsModelCode(string tempStr)
    {
        var modelList = GetModelList();
        bool flag = false;
        foreach (var temp in modelList)
        {
            if (tempStr.IndexOf(temp.ModelCode) >= 0)
            {
                flag = true;
                break;
            }
        }
        return flag;
    }

    /// <summary>
    /// A model without optional functions always reports GPS; otherwise the OptionalFunction flag
    /// decides.
    /// </summary>
    public bool HasGpsFunction(Model model, OptionalFunction functionX)
    {
        var result = true;
        if (model.HasOptionFunction)
        {
            result = functionX.GPSFunction;
        }
        return result;
    }

    /// <summary>
    /// Bluetooth exists only when enableBt is true. For a model with optional functions, the
    /// OptionalFunction flag must also be set.
    /// </summary>
    public bool HasBluetoothFunction(Model device, bool enableBt, OptionalFunction optionFunction)
    {
        bool existsBt = false;
        if (device.HasOptionFunction)
        {
            if (enableBt)
            {
                existsBt = optionFunction.BluetoothFunction;
            }
        }
        else
        {
            existsBt = enableBt;
        }
        return existsBt;
    }


    /// <summary>
    /// Returns the display text of five fixed ranges in ascending order; DefaultModel's 400–480
    /// range is among them.
    /// </summary>
    public List<string> GetFrequencyRangeNames()
    {
        List<string> list = new List<string>();
        list.Add(new FrequencyRange(136, 174).ToString());
        list.Add(new FrequencyRange(350, 390).ToString());
        list.Add(new FrequencyRange(400, 470).ToString());
        list.Add(new FrequencyRange(400, 480).ToString());
        list.Add(new FrequencyRange(450, 520).ToString());
        return list;
    }



    /// <summary>
    /// Serializes every table page the way a write request would carry it, encrypts each request,
    /// concatenates them in page and row order, and returns the MD5 hex of the result. Any change
    /// in content, order or the HightVer flag changes the digest.
    /// </summary>
    public string ComputeCodeplugChecksum(RadioDataSet deviceInfo)
    {
        RadioProgrammer programfiles;
        int i = 0;
        programfiles = new RadioProgrammer();
        programfiles.InitAesCipher();
        programfiles.SetAesKeyFromPassword(string.Empty);

        List<byte> lstBuffer = new List<byte>();
        byte[] temByteArr = null;
        DbtRequestBuilder converter = new DbtRequestBuilder();
        Boolean isHaveVer = deviceInfo.GetRadio().HightVer;
        int lstCount;
        // The page count depends on HightVer, so the same data can hash differently under the two
        // versions.
        int lstCount1 = programfiles.GetPageCount(deviceInfo.GetRadio().HightVer); ;
        int j;
        for (i = 1; i <= lstCount1; i++)
        {
            int tintLstIndex = 1;
            // Reading row 0 returns null when the page has no data, and sets tintLstIndex to the
            // page's row count, which bounds the loop below.
            temByteArr = converter.ReadTableData((byte)i, deviceInfo, 0, ref tintLstIndex);
            if (temByteArr != null)
            {
                temByteArr = converter.BuildWriteRequest((byte)i, 0, 0, 0, temByteArr, isHaveVer);

                lstCount = tintLstIndex;
                byte[] t = programfiles.AesCipher.Encrypt(temByteArr);

                lstBuffer.AddRange(t);

                // A count of 1 means row 0 was the only row. Otherwise rows 1 to count-1 are read
                // in order, and a row whose read or encryption throws adds no bytes.
                if (lstCount!=1)
                {
                    for (j = 1; j < lstCount; j++)
                    {
                        try
                        {
                            int tintLstIndex1_temp = j;
                            byte[] tempByteArr_temp = converter.ReadTableData((byte)i, deviceInfo, tintLstIndex1_temp, ref tintLstIndex);
                            tempByteArr_temp = converter.BuildWriteRequest((byte)i, 0, 0, 0, tempByteArr_temp, isHaveVer);

                            byte[] t2 = programfiles.AesCipher.Encrypt(tempByteArr_temp);
                            lstBuffer.AddRange(t2);

                        }
                        catch { }
                    }
                }
            }
        }
        // If no page produced data, the buffer is empty, not null, and an MD5 digest is still
        // computed.
        byte[] bufferTemp = lstBuffer.ToArray();
        return ComputeMd5Hex(bufferTemp);
    }

    /// <summary>
    /// Hashes buffer with MD5 and formats each of the 16 digest bytes with a lookup format string;
    /// a null buffer gives the empty string.
    /// </summary>
    private string ComputeMd5Hex(byte[] buffer)
    {
        if (buffer != null)
        {
            MD5 md5 = MD5.Create();
            byte[] bytes = md5.ComputeHash(buffer);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                sb.Append(bytes[i].ToString(StringLoader.Lookup(
                    -1786530861)));
            }
            return sb.ToString();
        }
        else
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Tries name-1, name-2 and so on under the data folder until the candidate path neither exists
    /// on disk nor is open in an MDI child form. It loops until one is free.
    /// </summary>
    public string GenerateUniqueFileName(Form openForm, string childFormName)
    {
        string caption;
        int num = 0;
        while (true)
        {
            num++;
            // GetDataDirectory runs for each candidate, so it can create and seed the folder here.
            caption = GetDataDirectory() + childFormName + '-' + num + StringLoader.Lookup(
                                              -1786530856);
            if (!File.Exists(caption) && !IsOpenInChild(openForm, caption))
                break;
        }
        return caption;
    }


    /// <summary>
    /// Only DeviceTreeForm children are checked, by exact, case-sensitive comparison of
    /// GetFilePath; a non-MDI or null form always gives false.
    /// </summary>
    private bool IsOpenInChild(Form openForm, string childFormName)
    {
        if (openForm != null && openForm.IsMdiContainer)
        {
            foreach (Form item in openForm.MdiChildren)
            {
                DeviceTreeForm newForm = item as DeviceTreeForm;
                if (newForm != null)
                {
                    if (newForm.GetFilePath() == childFormName)
                    {
                        return true;
                    }

                }

            }
            return false;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// UTF-8 form of EncodeUnicodeFixed; truncating at max_length can cut a multi-byte character,
    /// leaving a partial sequence at the end.
    /// </summary>
    public byte[] EncodeUtf8Fixed(string str, int max_length)
    {
        byte[] result = new byte[max_length];
        if (str != string.Empty)
        {
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
            if (bytes.Length < max_length)
            {
                Array.Copy(bytes, 0, result, 0, bytes.Length);
            }
            else
            {
                Array.Copy(bytes, 0, result, 0, max_length);
            }
        }
        return result;
    }

    /// <summary>
    /// Picks an index in [0, count) with no modulo bias by redrawing values at or above the largest
    /// multiple of count. For count 10, limit is 4294967290, so each index has exactly 429496729
    /// accepted values. count must be positive, or the modulo throws DivideByZeroException.
    /// </summary>
    private static int NextSecureIndex(RandomNumberGenerator rng, int count)
    {
        byte[] buffer = new byte[4];
        // uint.MaxValue % count is how many top values would favour low indexes; subtracting it
        // leaves a range that divides evenly.
        uint limit = uint.MaxValue - (uint.MaxValue % (uint)count);
        uint value;
        do
        {
            rng.GetBytes(buffer);
            value = BitConverter.ToUInt32(buffer, 0);
        } while (value >= limit);
        return (int)(value % (uint)count);
    }

    /// <summary>
    /// Builds a string of length characters, each picked uniformly from an alphabet made of two
    /// lookup strings.
    /// </summary>
    public string GenerateRandomString(int length)
    {
        //创建一个RNGCryptoServicesProvider类的实例    
        RNGCryptoServiceProvider rdp = new RNGCryptoServiceProvider();
        var strwords = null as string;

        var zimu = string.Empty;
        zimu += StringLoader.Lookup(
            -1786531793);

        zimu += StringLoader.Lookup(
                                              -1786531780);
        // strwords starts as null, and null plus a string yields the string, so a length of 0 or
        // less returns null, not the empty string.
        for (int i = 0; i < length; i++)
        {
            var temp = zimu.Substring(NextSecureIndex(rdp, zimu.Length), 1);


            strwords += temp;
        }
        // Each pick is independent, so characters can repeat.
        return strwords;

    }

    /// <summary>
    /// Same method as GenerateRandomString, with a different two-part alphabet.
    /// </summary>
    public string GenerateRandomKey(int length)
    {
        //创建一个RNGCryptoServicesProvider类的实例    
        RNGCryptoServiceProvider rdp = new RNGCryptoServiceProvider();
        var strwords = null as string;

        var shuzi = string.Empty;

        shuzi += StringLoader.Lookup(
            -1786531811);
        shuzi += StringLoader.Lookup(
                                              -1786531731);

        for (int i = 0; i < length; i++)
        {
            var temp = shuzi.Substring(NextSecureIndex(rdp, shuzi.Length), 1);

            strwords += temp;
        }
        return strwords;

    }

    /// <summary>
    /// Returns null for null input and the empty string when the ASCII text is empty or matches one
    /// of two lookup markers. Otherwise every byte, including padding, is formatted with a lookup
    /// format and concatenated.
    /// </summary>
    public string ConvertBytesToString(byte[] bytes)
    {
        if (bytes == null)
        {
            return null;
        }

        string condition = DecodeAsciiString(bytes);
        // An all-zero or empty buffer decodes to the empty string and takes this branch.
        if (condition == string.Empty ||
            condition == StringLoader.Lookup(
                -1786531714) ||
            condition == StringLoader.Lookup(
                -1786531768))
        {
            return string.Empty;
        }


        string result = null;
        for (int i = 0; i < bytes.Length; i++)
        {
            result += bytes[i].ToString(StringLoader.Lookup(
                -1786531677));
        }
        return result;
    }

    /// <summary>
    /// Parses hex text into bytes and returns false only for null or empty input; any non-empty
    /// text returns true.
    /// </summary>
    public bool TryParseHexBytes(string str, out byte[] pwdBytes)
    {
        if (string.IsNullOrEmpty(str))
        {
            #region 为空时
            pwdBytes = null;
            return false;
            #endregion
        }


        string strTemp = str;
        // An odd length gets a leading '0', so "ABC" becomes "0ABC" and parses to 0A BC.
        if (strTemp.Length % 2 == 1)
        {
            #region 为奇数时
            strTemp = '0' + strTemp;
            #endregion
        }
        pwdBytes = new byte[strTemp.Length / 2];
        for (int i = 0; i < strTemp.Length / 2; i++)
        {

            byte debb;
            if (byte.TryParse(strTemp.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier,
                System.Globalization.CultureInfo.InvariantCulture, out debb))
            {
                #region 转换成功时
                // Each pair is parsed on its own; a pair that is not valid hex, such as "ZZ", is
                // stored as 0 instead of failing the call.
                pwdBytes.SetValue(debb, i);
                #endregion
            }
            else
            {
                #region 转换不成功时
                //小于或大于十六进制范围时,赋初值为0
                pwdBytes.SetValue((byte)0, i);
                #endregion
            }
        }

        return true;
    }

    /// <summary>
    /// Formats the bytes with a lookup format, then removes leading characters equal to a lookup
    /// filler text. A string made up entirely of that filler with 'F' padding gives the empty
    /// string.
    /// </summary>
    public string BytesToTrimmedHex(byte[] bytes)
    {
        if (bytes == null)
        {
            return null;
        }

        DecodeAsciiString(bytes);


        string result = null;
        for (int i = 0; i < bytes.Length; i++)
        {

            result += bytes[i].ToString(StringLoader.Lookup(
                -1786531677));
        }
        // The lookup text is left-padded with 'F' to the full length before comparing, so the
        // comparison always uses strings of equal length.
        if (result == StringLoader.Lookup(
            -1786573197).PadLeft(result.Length, 'F'))
        {
            result = string.Empty;
        }
        else
        {
            int num = 0;
            // Stops at the first single character that differs from the filler text, and keeps
            // everything from there on.
            for (num = 0; num < result.Length; num++)
            {
                if (StringLoader.Lookup(-1786573197) != result.Substring(num, 1))
                {
                    break;
                }
            }
            result = result.Substring(num);
        }
        return result;
    }

    /// <summary>
    /// Like TryParseHexBytes, but left-pads with 'F' to 16 characters instead of adding a single
    /// '0'. For example, "1234" becomes "FFFFFFFFFFFF1234", which parses to 8 bytes FF FF FF FF FF
    /// FF 12 34.
    /// </summary>
    public bool TryParsePaddedHexBytes(string str, out byte[] pwdBytes)
    {
        if (string.IsNullOrEmpty(str))
        {
            #region 为空时
            pwdBytes = null;
            return false;
            #endregion
        }


        string strTemp = str;
        // Input longer than 16 characters is not cut: 18 characters give 9 bytes, and with 17 the
        // last character is ignored.
        strTemp = strTemp.PadLeft(16, 'F');
        pwdBytes = new byte[strTemp.Length / 2];
        for (int i = 0; i < strTemp.Length / 2; i++)
        {

            byte debb;
            if (byte.TryParse(strTemp.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier,
                System.Globalization.CultureInfo.InvariantCulture, out debb))
            {
                #region 转换成功时
                pwdBytes.SetValue(debb, i);
                #endregion
            }
            else
            {
                #region 转换不成功时
                //小于或大于十六进制范围时,赋初值为0
                pwdBytes.SetValue((byte)0, i);
                #endregion
            }
        }

        return true;
    }

    /// <summary>
    /// Sorts each list by its id and stores it back on the same instance, which it also returns.
    /// OrderBy is stable, so equal ids keep their order. The channel lists inside each zone are not
    /// reordered.
    /// </summary>
    public RadioDataSet SortCodeplugLists(RadioDataSet deviceInfo)
    {
        RadioDataSet result = deviceInfo;
        result.SetChannels(result.GetChannels().Cast<DBT_CHANNEL>().OrderBy(e => e.usChId).ToList());
        result.SetTwoToneContacts(result.GetTwoToneContacts().Cast<DBT_2TONE_CONTACT>().OrderBy(e => e.ucParaId).ToList());
        result.SetTwoToneProperties(result.GetTwoToneProperties().Cast<DBT_2TONE_PROPERTY>().OrderBy(e => e.ucParaId).ToList());
        result.SetTwoToneSystems(result.GetTwoToneSystems().Cast<DBT_2TONE_SYS>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneAutoAcks(result.GetFiveToneAutoAcks().Cast<DBT_5TONE_AUTO_ACK>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneCodeSequences(result.GetFiveToneCodeSequences().Cast<DBT_5TONE_CODE_SEQ>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneCodeTelegrams(result.GetFiveToneCodeTelegrams().Cast<DBT_5TONE_CODE_TELEGRAM>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneContacts(result.GetFiveToneContacts().Cast<DBT_5TONE_CONTACT>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneDecodeDefs(result.GetFiveToneDecodeDefs().Cast<DBT_5TONE_DECODE_DEF>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneProperties(result.GetFiveToneProperties().Cast<DBT_5TONE_PROPERTY>().OrderBy(e => e.ucParaId).ToList());
        result.SetFiveToneSystems(result.GetFiveToneSystems().Cast<DBT_5TONE_SYS>().OrderBy(e => e.ucParaId).ToList());
        result.SetAAlarms(result.GetAAlarms().Cast<DBT_AALARM>().OrderBy(e => e.ucAAlarmId).ToList());
        result.SetDcgs(result.GetDcgs().Cast<DBT_DCG>().OrderBy(e => e.ucDcgId).ToList());
        result.SetDcontacts(result.GetDcontacts().Cast<DBT_DCONTACT>().OrderBy(e => e.usContactId).ToList());
        result.SetDAlarms(result.GetDAlarms().Cast<DBT_DALARM>().OrderBy(e => e.ucDAlarmId).ToList());
        result.SetPresetSms(result.GetPresetSms().Cast<DBT_PRESET_SMS>().OrderBy(e => e.ucSmsId).ToList());
        result.SetRoams(result.GetRoams().Cast<DBT_ROAM>().OrderBy(e => e.ucRoamId).ToList());
        result.SetRxGroupLists(result.GetRxGroupLists().Cast<DBT_RX_GROUP_LIST>().OrderBy(e => e.ucRglId).ToList());
        result.SetScans(result.GetScans().Cast<DBT_SCAN>().OrderBy(e => e.ucScanId).ToList());
        result.SetZones(result.GetZones().Cast<DBT_ZONE>().OrderBy(e => e.ucZoneId).ToList());
        return result;
    }

    /// <summary>
    /// Null controls are ignored; a value within range is assigned directly.
    /// </summary>
    public void SetNumericValueClamped(ExNumericUpDown numericUpDown, uint value)
    {
        if (numericUpDown == null)
        {
            return;
        }

        if (numericUpDown.Maximum >= value && value >= numericUpDown.Minimum)
        {
            numericUpDown.Value = value;
        }
        else
        {
            // Any out-of-range value becomes Maximum, even one below Minimum; for example, with
            // range 1–100, a value of 0 becomes 100.
            numericUpDown.Value = numericUpDown.Maximum;
        }
    }


    /// <summary>
    /// int form of SetNumericValueClamped, with the same out-of-range-to-Maximum rule.
    /// </summary>
    public void SetIntegerValueClamped(ExNumericUpDown numericUpDown, int value)
    {
        if (numericUpDown == null)
        {
            return;
        }
        if (numericUpDown.Maximum >= value && value >= numericUpDown.Minimum)
        {
            numericUpDown.Value = value;
        }
        else
        {
            numericUpDown.Value = numericUpDown.Maximum;
        }
    }


    /// <summary>
    /// A null combo box or null value leaves the selection unchanged and skips the width
    /// adjustment.
    /// </summary>
    public void SetComboSelection(System.Windows.Forms.ComboBox ddl, object value)
    {
        if (ddl == null || value == null)
        {
            return;
        }
        ddl.SelectedValue = value;
        // A value not found among the items leaves SelectedValue null, so the first item is
        // selected instead when any exist.
        if (ddl.SelectedValue == null && ddl.Items.Count > 0)
            ddl.SelectedIndex = 0;
        AdjustDropDownWidth(ddl);
    }



    /// <summary>
    /// Widens the drop-down list to the widest item text plus 16 pixels, never narrower than the
    /// control itself. Items are measured by ToString and the control's Font.
    /// </summary>
    public void AdjustDropDownWidth(System.Windows.Forms.ComboBox ddl)
    {
        if (ddl == null)
        {
            return;
        }
        int iterWidth = ddl.Width;
        Graphics graphics = ddl.CreateGraphics();
        for (int i = 0; i < ddl.Items.Count; i++)
        {
            object item = ddl.Items[i];
            string textTemp = item.ToString();
            Size itemSize = graphics.MeasureString(textTemp, ddl.Font).ToSize();
            // With a 100-pixel control and an item text 120 pixels wide, 120 > 84, so the width
            // becomes 136.
            if (itemSize.Width > iterWidth - 16)
            {
                iterWidth = itemSize.Width + 16;
            }
        }
        graphics.Dispose();
        ddl.DropDownWidth = iterWidth;
    }

}

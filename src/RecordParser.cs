/*
 * Decodes fixed-layout binary configuration records into DM037_V2.Model objects, with public Parse
 * methods for each record kind. Each method walks a running offset from 0. It takes single bytes
 * directly, reads multi-byte integers through BitConverter in host byte order (low byte first on a
 * little-endian host), and passes packed flag bytes to the toModel methods of the Part types.
 * Several entry points take a bool read that chooses between two layouts of the same record, and
 * ParseChannel hands its digital and analog slices to private helpers. The methods keep no state
 * between calls apart from the shared codeplugManager, though ParseZoneDeduplicated also consults
 * zones already held in a RadioDataSet. No method checks that the buffer is long enough, so a
 * short buffer makes Array.Copy throw ArgumentException or an index throw
 * IndexOutOfRangeException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 将各种文件读取为Model
/// </summary>
public sealed class RecordParser
{
    /// <summary>
    /// Shared helper that the zone, channel and personal-contact parsers use to turn 34-byte name
    /// fields into strings and phone bytes into trimmed hex. It is created once per RecordParser,
    /// and these methods only call its decoding methods and never assign it.
    /// </summary>
    private readonly CodeplugManager codeplugManager = new CodeplugManager();

    /// <summary>
    /// 构造器
    /// </summary>
    public RecordParser()
    {
    }



    /// <summary>
    /// 读取机型信息
    /// </summary>
    /// <param name="data">文件数据</param>
    public DM037_V2.Model.DBT_PRODUCT_INFO ParseProductInfo(byte[] data)
    {
        // Expects at least 16 bytes: 8 device bytes at 0–7, the low and high RF frequency limits
        // as UInt16 at 8–9 and 10–11, then one byte each for firmware version (12), firmware
        // modified version (13), UI version (14) and database version (15). Anything past offset
        // 15 is ignored.
        DM037_V2.Model.DBT_PRODUCT_INFO productInfo = new DM037_V2.Model.DBT_PRODUCT_INFO();
        
        int start = 0;
        productInfo.ucnDeviceInfo = new byte[8];
        Array.Copy(data, start, productInfo.ucnDeviceInfo, 0, productInfo.ucnDeviceInfo.Length);
        start += 8;
        // The two-byte buffer is reused for both frequency limits, and each Array.Copy overwrites
        // both bytes before BitConverter reads them. On a little-endian host the bytes 0x40 0x01
        // give 0x0140 = 320.
        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        productInfo.usRfFreqLow = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        productInfo.usRfFreqHigh = BitConverter.ToUInt16(b, 0);
        start += 2;

        DM037_V2.Model.FwVer version = new DM037_V2.Model.FwVer();
        // The byte at offset 12 is decoded by FwVer.toModel instead of being stored raw, and the
        // UI version at offset 14 gets the same treatment. The modified version at 13 and the
        // database version at 15 stay plain bytes.
        productInfo.fwVer = version.toModel(data[start]);
        start++;

        productInfo.usFwModifiedVer = data[start];
        start++;

        DM037_V2.Model.UIVer uiVersion = new DM037_V2.Model.UIVer();
        productInfo.uiVer = uiVersion.toModel(data[start]);
        start++;

        productInfo.usDataBaseVer = data[start];

        return productInfo;
    }

    /// <summary>
    /// 读取加密后的序列号
    /// </summary>
    public DM037_V2.Model.DBT_IDENTITY_INFO ParseIdentityInfo(byte[] data)
    {
        // Needs 160 bytes: a 16-byte serial at 0–15, 16 bytes of cipher text at 16–31 and a
        // 128-byte signature at 32–159. Each is copied into its own new array, so the model does
        // not share storage with the input buffer. No decryption or signature check happens here.
        DM037_V2.Model.DBT_IDENTITY_INFO identity = new DM037_V2.Model.DBT_IDENTITY_INFO();
        
        int start = 0;
        identity.ucnSerialNumber = new byte[16]; //16 * 8=128位长度序列号
        Array.Copy(data, start, identity.ucnSerialNumber, 0, identity.ucnSerialNumber.Length);
        start += 16;
        identity.ucnZoneCipherText = new byte[16]; //128位密文
        Array.Copy(data, start, identity.ucnZoneCipherText, 0, identity.ucnZoneCipherText.Length);
        start += 16;
        identity.ucnZoneSignature = new byte[128]; //128字节签名
        Array.Copy(data, start, identity.ucnZoneSignature, 0, identity.ucnZoneSignature.Length);
        
        return identity;
    }




    /// <summary>
    /// 读取全局 文件
    /// </summary>
    /// <param name="data">文件数据</param>
    public DM037_V2.Model.DBT_GS ParseGeneralSettings(byte[] data, bool read)
    {
        // read true picks the 67-byte basic layout, and false picks the 79-byte full layout that
        // adds the date, time and time-zone fields. Both read the same first 67 bytes at the same
        // offsets, so the flag only decides how far parsing goes.
        if (read)
        {
            return ParseGeneralSettingsBasic(data);
        }
        return ParseGeneralSettingsFull(data);
    }
    /// <summary>
    /// Layout: name 0–33, power-on password 34–40, error threshold 41, GSPart1 flags 42, power-save
    /// delay 43, language 44, VOX level 45, VOX delay 46–47 and low-battery time 48–49. Four preset
    /// blocks follow at 50, 54, 58 and 62, then GSPart2 flags 66, reserve 67, UInt16 year 68–69,
    /// month to second 70–74, GMT 75, hour and minute difference 76–77 and time-zone ID 78.
    /// </summary>
    public DM037_V2.Model.DBT_GS ParseGeneralSettingsFull(byte[] data)
    {
        //小端不用逆序

        DM037_V2.Model.DBT_GS tGS = new DM037_V2.Model.DBT_GS();

        // The offset advances by exactly each field's width, so inserting or widening a field
        // shifts every later offset. Such a change must also be mirrored in
        // ParseGeneralSettingsBasic, because both methods share the first 67 bytes.
        int i32Start = 0;
        tGS.strDeviceName = new byte[34];
        Array.Copy(data, i32Start, tGS.strDeviceName, 0, tGS.strDeviceName.Length);
        i32Start += 34;
        tGS.ucPowerOnPwd = new byte[7];
        Array.Copy(data, i32Start, tGS.ucPowerOnPwd, 0, tGS.ucPowerOnPwd.Length);
        i32Start += 7;
        tGS.ucPowerOnPwdErrCntThr = data[i32Start]; ;
        i32Start++;

        DM037_V2.Model.GSPart1 gs1 = new DM037_V2.Model.GSPart1();
        tGS.GsPart1 = gs1.toModel(data[i32Start]);
        i32Start++;

        tGS.ucPowerSaveDelayTime = data[i32Start];
        i32Start++;

        tGS.ueLanguageType = data[i32Start];
        i32Start++;

        tGS.ucVoxLevel = data[i32Start];
        i32Start++;

        // One two-byte buffer serves every UInt16 in this record. Each Array.Copy replaces both
        // bytes, so no stale byte carries over from the previous field.
        byte[] b = new byte[2];
        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.usVoxDelayTime = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.usLowBatteryTime = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        // Each of the four presets takes 4 bytes: a zone byte, a reserve byte, then a UInt16
        // channel. For example, bytes 02 00 0A 00 at offset 50 give zone 2, reserve 0 and channel
        // 10 on a little-endian host.
        tGS.ucPresetZone1 = data[i32Start];
        i32Start++;

        tGS.ucReserve2 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel1 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone2 = data[i32Start];
        i32Start++;

        tGS.ucReserve3 = data[i32Start];
        i32Start++;


        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel2 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone3 = data[i32Start];
        i32Start++;

        tGS.ucReserve4 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel3 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone4 = data[i32Start];
        i32Start++;

        tGS.ucReserve5 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel4 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        DM037_V2.Model.GSPart2 gs2 = new DM037_V2.Model.GSPart2();
        tGS.GsPart2 = gs2.toModel(data[i32Start]);
        i32Start++;

        tGS.ucReserve6 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucTimeYear = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        // Month, day, hour, minute and second follow as single bytes at 70 through 74. There is no
        // range check, so any byte from 0 to 255 is stored as given.
        tGS.ucTimeMonth = data[i32Start];
        i32Start++;

        tGS.ucTimeDate = data[i32Start];
        i32Start++;

        tGS.ucTimeClock = data[i32Start];
        i32Start++;

        tGS.ucTimeMinute = data[i32Start];
        i32Start++;

        tGS.ucTimeSecond = data[i32Start];
        i32Start++;

        // GMT standard, hour difference, minute difference and time-zone ID at 75–78 are the last
        // bytes read, and input longer than 79 bytes is ignored.
        tGS.ucGMTStandard = data[i32Start];
        i32Start++;

        tGS.ucClockDiffenrence = data[i32Start];
        i32Start++;

        tGS.ucMinuteDiffenrence = data[i32Start];
        i32Start++;

        tGS.ucTimeZoneID = data[i32Start];
        i32Start++;
        
        return tGS;
    }
    
    /// <summary>
    /// 读取全局 文件
    /// </summary>
    public DM037_V2.Model.DBT_GS ParseGeneralSettingsBasic(byte[] data)
    {
        // Reads the same first 67 bytes as ParseGeneralSettingsFull and stops after the GSPart2
        // flags at offset 66. Reserve 6, the date and time fields and the time-zone fields are
        // never assigned and keep whatever a new DBT_GS holds.
        DM037_V2.Model.DBT_GS tGS = new DM037_V2.Model.DBT_GS();

        int i32Start = 0;
        tGS.strDeviceName = new byte[34];

        Array.Copy(data, i32Start, tGS.strDeviceName, 0, tGS.strDeviceName.Length);
        i32Start += 34;
        tGS.ucPowerOnPwd = new byte[7];
        Array.Copy(data, i32Start, tGS.ucPowerOnPwd, 0, tGS.ucPowerOnPwd.Length);
        i32Start += 7;

        tGS.ucPowerOnPwdErrCntThr = data[i32Start]; ;
        i32Start++;

        DM037_V2.Model.GSPart1 gs1 = new DM037_V2.Model.GSPart1();
        tGS.GsPart1 = gs1.toModel(data[i32Start]);
        i32Start++;

        tGS.ucPowerSaveDelayTime = data[i32Start];
        i32Start++;

        tGS.ueLanguageType = data[i32Start];
        i32Start++;

        tGS.ucVoxLevel = data[i32Start];
        i32Start++;

        byte[] b = new byte[2];
        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.usVoxDelayTime = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.usLowBatteryTime = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone1 = data[i32Start];
        i32Start++;

        tGS.ucReserve2 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel1 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone2 = data[i32Start];
        i32Start++;

        tGS.ucReserve3 = data[i32Start];
        i32Start++;


        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel2 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone3 = data[i32Start];
        i32Start++;

        tGS.ucReserve4 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel3 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        tGS.ucPresetZone4 = data[i32Start];
        i32Start++;

        tGS.ucReserve5 = data[i32Start];
        i32Start++;

        Array.Copy(data, i32Start, b, 0, b.Length);
        tGS.ucPresetChannel4 = BitConverter.ToUInt16(b, 0);
        i32Start += 2;

        // The GSPart2 flag byte at offset 66 is the final field, so 67 bytes are enough on this
        // path while the full layout needs 79.
        DM037_V2.Model.GSPart2 gs2 = new DM037_V2.Model.GSPart2();
        tGS.GsPart2 = gs2.toModel(data[i32Start]);
        i32Start++;

        return tGS;
    }

    /// <summary>
    /// Reads 28 bytes. The packed flag bytes at offsets 0, 1, 20, 21, 23, 26 and 27 go through the
    /// toModel of UIPrompt1 to UIPrompt7 in that order, and every other byte is stored raw.
    /// </summary>
    public DM037_V2.Model.DBT_UI_PROMPT ParseUiPrompt(byte[] data)
    {
        DM037_V2.Model.DBT_UI_PROMPT uiPrompt = new DM037_V2.Model.DBT_UI_PROMPT();

        int start = 0;

        DM037_V2.Model.UIPrompt1 uiprompt1 = new DM037_V2.Model.UIPrompt1();
        uiPrompt.UiPrompt1 = uiprompt1.toModel(data[start]);
        start++;

        DM037_V2.Model.UIPrompt2 uiprompt2 = new DM037_V2.Model.UIPrompt2();
        uiPrompt.UiPrompt2 = uiprompt2.toModel(data[start]);
        start++;

        
        
        // Offsets 2 through 19 hold eighteen one-byte settings in this fixed order: alert count,
        // speaker selection, the volume bytes, voice indication, speed level and backlight time.
        // Swapping two of these lines would silently swap their values.
        uiPrompt.ucCallAlertCnt = data[start];
        start++;
        uiPrompt.ucSelectSpeaker = data[start];
        start++;
        uiPrompt.ucCallOutVol = data[start];
        start++;
        uiPrompt.ucVoiceEndVol = data[start];
        start++;
        uiPrompt.ucPrivateCallVol = data[start];
        start++;
        uiPrompt.ucGroupCallVol = data[start];
        start++;
        uiPrompt.ucCallEndVol = data[start];
        start++;
        uiPrompt.ucSmsVol = data[start];
        start++;
        uiPrompt.ucCallAlerVol = data[start];
        start++;
        uiPrompt.ucPriorChannelVol = data[start];
        start++;
        uiPrompt.ucSignalingSideVol = data[start];
        start++;
        uiPrompt.ucButtonVol = data[start];
        start++;
        uiPrompt.ucAlarmVol = data[start];
        start++;
        uiPrompt.ucLowBatteryVol = data[start];
        start++;
        uiPrompt.ucPowerOnOffVol = data[start];
        start++;
        uiPrompt.ucSYSVoiceInd = data[start];
        start++;
        uiPrompt.ucSpeedLevel = data[start];
        start++;
        uiPrompt.ucBacklightTime = data[start];
        start++;

        // After the eighteen plain bytes, offsets 20 and 21 are flag bytes again, 22 is covert
        // mode and 23 is another flag byte.
        DM037_V2.Model.UIPrompt3 uiprompt3 = new DM037_V2.Model.UIPrompt3();
        uiPrompt.UiPrompt3 = uiprompt3.toModel(data[start]);
        start++;

        DM037_V2.Model.UIPrompt4 uiprompt4 = new DM037_V2.Model.UIPrompt4();
        uiPrompt.UiPrompt4 = uiprompt4.toModel(data[start]);
        start++;

        uiPrompt.ucCovertMode = data[start];
        start++;

        DM037_V2.Model.UIPrompt5 uiprompt5 = new DM037_V2.Model.UIPrompt5();
        uiPrompt.UiPrompt5 = uiprompt5.toModel(data[start]);
        start++;

        // Auto key lock at 24 and its delay at 25 are raw bytes. The last two flag bytes at 26 and
        // 27 close the record, and the offset is not advanced after the final one because nothing
        // follows.
        uiPrompt.ucAutoKeyLock = data[start];
        start++;
        uiPrompt.ucAutoKeyLockDelayTime = data[start];
        start++;

        DM037_V2.Model.UIPrompt6 uiprompt6 = new DM037_V2.Model.UIPrompt6();
        uiPrompt.UiPrompt6 = uiprompt6.toModel(data[start]);
        start++;

        DM037_V2.Model.UIPrompt7 uiprompt7 = new DM037_V2.Model.UIPrompt7();
        uiPrompt.UiPrompt7 = uiprompt7.toModel(data[start]);

        return uiPrompt;
    }

    /// <summary>
    /// 读取单独按键 文件
    /// </summary>
    public DM037_V2.Model.DBT_BUTTON ParseButtonsShort(byte[] data)
    {
        // 60-byte layout: UInt16 long-press duration at 0–1, eighteen key-action bytes at 2–19,
        // then five 8-byte one-touch records at 20–59. The key bytes are short press then long
        // press for F1–F5 and for the confirm, backward, dial and handoff keys. The array has 17
        // slots but only indexes 0–4 are filled here; slots 5–16 stay null unless the caller fills
        // them, as ParseButtonsCompat does.
        DM037_V2.Model.DBT_BUTTON tButton = new DM037_V2.Model.DBT_BUTTON();
        int start = 0;
        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        tButton.usLongPressDuration = BitConverter.ToUInt16(b, 0);
        start += 2;
        tButton.ucF1ShortPress = data[start];
        start++;
        tButton.ucF1LongPress = data[start];
        start++;
        tButton.ucF2ShortPress = data[start];
        start++;
        tButton.ucF2LongPress = data[start];
        start++;
        tButton.ucF3ShortPress = data[start];
        start++;
        tButton.ucF3LongPress = data[start];
        start++;
        tButton.ucF4ShortPress = data[start];
        start++;
        tButton.ucF4LongPress = data[start];
        start++;
        tButton.ucF5ShortPress = data[start];
        start++;
        tButton.ucF5LongPress = data[start];
        start++;
        tButton.ucConfirmKeyShortPress = data[start];
        start++;
        tButton.ucConfirmKeyLongPress = data[start];
        start++;
        tButton.ucBackwardKeyShortPress = data[start];
        start++;
        tButton.ucBackwardKeyLongPress = data[start];
        start++;
        tButton.ucDialKeyShortPress = data[start];
        start++;
        tButton.ucDialKeyLongPress = data[start];
        start++;
        tButton.ucHandoffKeyShortPress = data[start];
        start++;
        tButton.ucHandoffKeyLongPress = data[start];
        start++;


        DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();

        tButton.tnOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM[17];

        byte[] temp = new byte[2];
        // Each 8-byte record is first copied out and then read at fixed offsets: UInt16 contact ID
        // at 0–1, call mode 2, call type 3, preset SMS ID 4 and three reserve bytes at 5–7. Record
        // i starts at 20 + 8*i, so the fifth record begins at 52.
        for (int i = 0; i < 5; i++)
        {
            temp = new byte[8];
            Array.Copy(data, start, temp, 0, temp.Length);
            b = new byte[2];
            // Each pass creates a new record, so every filled slot holds a distinct instance.
            tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();

            Array.Copy(temp, 0, b, 0, b.Length);
            tOneTouch.usDstDContackId = BitConverter.ToUInt16(b, 0);
            tOneTouch.ucCallMode = temp[2];
            tOneTouch.ucCallType = temp[3];
            tOneTouch.ucPresetSmsId = temp[4];
            tOneTouch.ucReserve = new byte[3];
            Array.Copy(temp, 5, tOneTouch.ucReserve, 0, tOneTouch.ucReserve.Length);

            tButton.tnOneTouch[i] = tOneTouch;
            start += 8;
        }

        return tButton;
    }
    /// <summary>
    /// 读取单独按键 文件
    /// </summary>
    public DM037_V2.Model.DBT_BUTTON ParseButtons(byte[] data, bool read)
    {
        // read true selects the 160-byte extended layout, which adds the emergency-exit duration,
        // keypad and knob fields and has seventeen one-touch records. false selects
        // ParseButtonsCompat, which handles the older 60-byte field order.
        if (read)
        {
            return ParseButtonsExtended(data);
        }
        return ParseButtonsCompat(data);
    }
    /// <summary>
    /// Chooses the handling by buffer length. At 64 or 65 bytes it reuses ParseButtonsShort and
    /// pads one-touch slots 5–16 with a placeholder whose contact ID is 0xFFFF and whose mode, type
    /// and SMS ID are 0xFF. Any other length is parsed with the same 60-byte field order but yields
    /// an array of only five records.
    /// </summary>
    public DM037_V2.Model.DBT_BUTTON ParseButtonsCompat(byte[] data)
    {

        DM037_V2.Model.DBT_BUTTON tButton = new DM037_V2.Model.DBT_BUTTON();
        if (data.Length == 64 || data.Length == 65)
        {
            tButton = ParseButtonsShort(data);
            // A single placeholder object is assigned to all twelve padding slots, so slots 5
            // through 16 refer to the same instance and a change made through one slot shows in
            // all of them. Its reserve is a new 3-byte array and therefore holds zeros.
            DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();
            tOneTouch.usDstDContackId = 0xFFFF;
            tOneTouch.ucCallMode = 0xFF;
            tOneTouch.ucCallType = 0xFF;
            tOneTouch.ucPresetSmsId = 0xFF;
            tOneTouch.ucReserve = new byte[3];

            for (int i = 5; i < 17; i++)
            {
                tButton.tnOneTouch[i] = tOneTouch;
            }
        }
        else
        {
            // For lengths other than 64 and 65 the fields are read at the same offsets as in
            // ParseButtonsShort. The model gets a 5-element one-touch array instead of 17, so
            // callers must not assume 17 entries from this path.
            int start = 0;
            byte[] b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            tButton.usLongPressDuration = BitConverter.ToUInt16(b, 0);
            start += 2;
            tButton.ucF1ShortPress = data[start];
            start++;
            tButton.ucF1LongPress = data[start];
            start++;
            tButton.ucF2ShortPress = data[start];
            start++;
            tButton.ucF2LongPress = data[start];
            start++;
            tButton.ucF3ShortPress = data[start];
            start++;
            tButton.ucF3LongPress = data[start];
            start++;
            tButton.ucF4ShortPress = data[start];
            start++;
            tButton.ucF4LongPress = data[start];
            start++;
            tButton.ucF5ShortPress = data[start];
            start++;
            tButton.ucF5LongPress = data[start];
            start++;
            tButton.ucConfirmKeyShortPress = data[start];
            start++;
            tButton.ucConfirmKeyLongPress = data[start];
            start++;
            tButton.ucBackwardKeyShortPress = data[start];
            start++;
            tButton.ucBackwardKeyLongPress = data[start];
            start++;
            tButton.ucDialKeyShortPress = data[start];
            start++;
            tButton.ucDialKeyLongPress = data[start];
            start++;
            tButton.ucHandoffKeyShortPress = data[start];
            start++;
            tButton.ucHandoffKeyLongPress = data[start];
            start++;

            DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();

            tButton.tnOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM[5];

            byte[] temp = new byte[2];
            // This is the same 8-byte record walk as in ParseButtonsShort: record i starts at 20 +
            // 8*i, so data must reach offset 59.
            for (int i = 0; i < 5; i++)
            {
                temp = new byte[8];
                Array.Copy(data, start, temp, 0, temp.Length);
                b = new byte[2];
                tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();

                Array.Copy(temp, 0, b, 0, b.Length);
                tOneTouch.usDstDContackId = BitConverter.ToUInt16(b, 0);
                tOneTouch.ucCallMode = temp[2];
                tOneTouch.ucCallType = temp[3];
                tOneTouch.ucPresetSmsId = temp[4];
                tOneTouch.ucReserve = new byte[3];
                Array.Copy(temp, 5, tOneTouch.ucReserve, 0, tOneTouch.ucReserve.Length);

                tButton.tnOneTouch[i] = tOneTouch;
                start += 8;
            }
        }

        return tButton;
    }
    /// <summary>
    /// 读取单独按键 文件
    /// </summary>
    public DM037_V2.Model.DBT_BUTTON ParseButtonsExtended(byte[] data)
    {
        // 160-byte layout: long-press duration 0–1, emergency-exit duration 2–3, default keypad
        // input 4, default knob function 5, eighteen key bytes 6–23, then seventeen 8-byte
        // one-touch records at 24–159.
        DM037_V2.Model.DBT_BUTTON tButton = new DM037_V2.Model.DBT_BUTTON();
        int start = 0;
        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        tButton.usLongPressDuration = BitConverter.ToUInt16(b, 0);
        start += 2;
        // The buffer filled for the long-press duration is overwritten here with the
        // emergency-exit duration. Together with the two bytes that follow, this puts every key
        // byte four places later than in the 60-byte layout.
        Array.Copy(data, start, b, 0, b.Length);
        tButton.usEmerExitDuration = BitConverter.ToUInt16(b, 0);
        start += 2;
        tButton.ucDefKeyPadInput = data[start];
        start++;
        tButton.ucDefKnobFunction = data[start];
        start++;
        tButton.ucF1ShortPress = data[start];
        start++;
        tButton.ucF1LongPress = data[start];
        start++;
        tButton.ucF2ShortPress = data[start];
        start++;
        tButton.ucF2LongPress = data[start];
        start++;
        tButton.ucF3ShortPress = data[start];
        start++;
        tButton.ucF3LongPress = data[start];
        start++;
        tButton.ucF4ShortPress = data[start];
        start++;
        tButton.ucF4LongPress = data[start];
        start++;
        tButton.ucF5ShortPress = data[start];
        start++;
        tButton.ucF5LongPress = data[start];
        start++;
        tButton.ucConfirmKeyShortPress = data[start];
        start++;
        tButton.ucConfirmKeyLongPress = data[start];
        start++;
        tButton.ucBackwardKeyShortPress = data[start];
        start++;
        tButton.ucBackwardKeyLongPress = data[start];
        start++;
        tButton.ucDialKeyShortPress = data[start];
        start++;
        tButton.ucDialKeyLongPress = data[start];
        start++;
        tButton.ucHandoffKeyShortPress = data[start];
        start++;
        tButton.ucHandoffKeyLongPress = data[start];
        start++;


        DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();

        tButton.tnOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM[17];

        byte[] temp = new byte[2];
        // All seventeen records are read, so unlike the compat path no slot is left null or
        // padded. Record i begins at 24 + 8*i, and the last one (i = 16) covers 152–159.
        for (int i = 0; i < 17; i++)
        {
            temp = new byte[8];
            Array.Copy(data, start, temp, 0, temp.Length);
            b = new byte[2];
            tOneTouch = new DM037_V2.Model.DB_ONE_TOUCH_ACCESS_NUM();

            Array.Copy(temp, 0, b, 0, b.Length);
            tOneTouch.usDstDContackId = BitConverter.ToUInt16(b, 0);
            tOneTouch.ucCallMode = temp[2];
            tOneTouch.ucCallType = temp[3];
            tOneTouch.ucPresetSmsId = temp[4];
            tOneTouch.ucReserve = new byte[3];
            Array.Copy(temp, 5, tOneTouch.ucReserve, 0, tOneTouch.ucReserve.Length);

            tButton.tnOneTouch[i] = tOneTouch;
            start += 8;
        }

        return tButton;
    }


    /// <summary>
    /// 读取菜单
    /// </summary>
    public DM037_V2.Model.DBT_MENU ParseMenu(byte[] data, bool read)
    {
        // Reads 32 bytes. read true sets isnewMenu, which changes two things. Byte 6 is decoded
        // with MenuPart5.toModelR instead of toModel. Byte 30 goes to menuPart21 instead of
        // menuPart20, and the other of those two fields is left unassigned. All other bytes keep
        // the same offsets in both modes.
        bool isnewMenu = read;
        DM037_V2.Model.DBT_MENU temp = new DM037_V2.Model.DBT_MENU();


        int start = 0;

        
        // Menu hold time is a single byte at offset 0, not a UInt16; setting visibility follows at
        // 1.
        temp.usMenuHoldTime = data[start];
        start++;
        temp.ucSettingVisible = data[start];
        start++;


        // Bytes 2 through 5 are four flag bytes, each decoded by its own MenuPart toModel.
        DM037_V2.Model.MenuPart1 menu1 = new DM037_V2.Model.MenuPart1();
        temp.menuPart1 = menu1.toModel(data[start]);
        start++;

        DM037_V2.Model.MenuPart2 menu2 = new DM037_V2.Model.MenuPart2();
        temp.menuPart2 = menu2.toModel(data[start]);
        start++;


        DM037_V2.Model.MenuPart3 menu3 = new DM037_V2.Model.MenuPart3();
        temp.menuPart3 = menu3.toModel(data[start]);
        start++;


        DM037_V2.Model.MenuPart4 menu4 = new DM037_V2.Model.MenuPart4();
        temp.menuPart4 = menu4.toModel(data[start]);
        start++;

        // The MenuPart5 instance is created before the branch so that either decode path can use
        // it. The offset advances after the branch, so both modes consume exactly one byte here.
        DM037_V2.Model.MenuPart5 menu5 = new DM037_V2.Model.MenuPart5();
        if (isnewMenu)
        {
            temp.menuPart5 = menu5.toModelR(data[start]);
        }
        else
        {
            temp.menuPart5 = menu5.toModel(data[start]);
        }
        start++;

        // From offset 7, plain visibility bytes and flag bytes alternate. Zone visibility is at 7,
        // flags at 8 and 9, accessory at 10, flags at 11–13, contact visibility at 14 and frequent
        // contacts at 15. Flags are at 16, contact list at 17, flags at 18, add-contact at 19 and
        // flags at 20–23.
        temp.ucZoneVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart6 menu6 = new DM037_V2.Model.MenuPart6();
        temp.menuPart6 = menu6.toModel(data[start]);
        start++;


        DM037_V2.Model.MenuPart7 menu7 = new DM037_V2.Model.MenuPart7();
        temp.menuPart7 = menu7.toModel(data[start]);
        start++;

        temp.ucAccessory = data[start];
        start++;

        DM037_V2.Model.MenuPart8 menu8 = new DM037_V2.Model.MenuPart8();
        temp.menuPart8 = menu8.toModel(data[start]);
        start++;

        DM037_V2.Model.MenuPart9 menu9 = new DM037_V2.Model.MenuPart9();
        temp.menuPart9 = menu9.toModel(data[start]);
        start++;

        DM037_V2.Model.MenuPart10 menu10 = new DM037_V2.Model.MenuPart10();
        temp.menuPart10 = menu10.toModel(data[start]);
        start++;

        temp.ucContactVisible = data[start];
        start++;

        temp.ucFrequentContactVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart11 menu11 = new DM037_V2.Model.MenuPart11();
        temp.menuPart11 = menu11.toModel(data[start]);
        start++;

        temp.ucContactListVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart12 menu12 = new DM037_V2.Model.MenuPart12();
        temp.menuPart12 = menu12.toModel(data[start]);
        start++;

        temp.ucContactAddVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart13 menu13 = new DM037_V2.Model.MenuPart13();
        temp.menuPart13 = menu13.toModel(data[start]);
        start++;

        DM037_V2.Model.MenuPart14 menu14 = new DM037_V2.Model.MenuPart14();
        temp.menuPart14 = menu14.toModel(data[start]);
        start++;

        DM037_V2.Model.MenuPart15 menu15 = new DM037_V2.Model.MenuPart15();
        temp.menuPart15 = menu15.toModel(data[start]);
        start++;

        DM037_V2.Model.MenuPart16 menu16 = new DM037_V2.Model.MenuPart16();
        temp.menuPart16 = menu16.toModel(data[start]);
        start++;

        // Two-tone contact visibility is at 24, flags at 25, five-tone contact visibility at 26,
        // flags at 27, encryption visibility at 28 and flags at 29.
        temp.uc2ToneContactVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart17 menu17 = new DM037_V2.Model.MenuPart17();
        temp.menuPart17 = menu17.toModel(data[start]);
        start++;


        temp.uc5ToneContactVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart18 menu18 = new DM037_V2.Model.MenuPart18();
        temp.menuPart18 = menu18.toModel(data[start]);
        start++;


        temp.ubEncryptVisible = data[start];
        start++;

        DM037_V2.Model.MenuPart19 menu19 = new DM037_V2.Model.MenuPart19();
        temp.menuPart19 = menu19.toModel(data[start]);
        start++;

        // Byte 30 is read as MenuPart21 in new-menu mode and as MenuPart20 otherwise. Both consume
        // one byte, so the reserve byte lands at 31 either way.
        if (isnewMenu)
        {
            DM037_V2.Model.MenuPart21 menu21 = new DM037_V2.Model.MenuPart21();
            temp.menuPart21 = menu21.toModel(data[start]);
        }
        else
        {
            DM037_V2.Model.MenuPart20 menu20 = new DM037_V2.Model.MenuPart20();
            temp.menuPart20 = menu20.toModel(data[start]);
        }
        start++;

        // The reserve byte at 31 is the last one read, and input beyond 32 bytes is ignored.
        temp.ucReserve = data[start];

        return temp;
    }

    /// <summary>
    /// 读取GPS
    /// </summary>
    public DM037_V2.Model.DBT_GPS ParseGpsSettings(byte[] data)
    {
        // 44-byte layout with navigation at offset 1: mode 0, navigation 1, time-zone setting 2,
        // speed unit 3, update duration 4, GPSPart1 flags 5, PTT count 6 and link count 7. Then
        // come the UInt16 distance gap at 8–9, day, hour, minute and second gaps at 10–13, a
        // 25-byte check command at 14–38, the data condense flag at 39 and a UInt32 control-center
        // ID at 40–43. ucTimeZoneId is not set on this path.
        DM037_V2.Model.DBT_GPS tGPSConfig = new DM037_V2.Model.DBT_GPS();

        int start = 0;

        tGPSConfig.ucGpsMode = data[start];
        start++;

        tGPSConfig.ucNavigation = data[start];
        // Navigation values above 2 are replaced by 0, so only 0, 1 and 2 reach the model. For
        // example, a stored 3 or 0xFF reads back as 0, while 2 stays 2.
        if (tGPSConfig.ucNavigation > 2)
        {
            tGPSConfig.ucNavigation = 0;
        }
        start++;


        tGPSConfig.ucTimeZoneSet = data[start];
        start++;

        tGPSConfig.ucSpeedUnit = data[start];
        start++;

        tGPSConfig.ucGpsUpdateDuration = data[start];
        start++;


        DM037_V2.Model.GPSPart1 gps1 = new DM037_V2.Model.GPSPart1();
        tGPSConfig.gpsPart1 = gps1.toModel(data[start]);
        start++;

        tGPSConfig.ucPttCnt = data[start];
        start++;

        tGPSConfig.ucLinkCnt = data[start];
        start++;

        // The distance gap uses its own two-byte buffer. That buffer is later replaced by a 4-byte
        // one for the control-center ID, because BitConverter.ToUInt32 needs four bytes.
        byte[] c = new byte[2];
        Array.Copy(data, start, c, 0, c.Length);
        tGPSConfig.ucDistanceGap = BitConverter.ToUInt16(c, 0);
        start += 2;

        tGPSConfig.ucDayGap = data[start];
        start++;

        tGPSConfig.ucHourGap = data[start];
        start++;

        tGPSConfig.ucMinGap = data[start];
        start++;

        tGPSConfig.ucSecondGap = data[start];
        start++;

        // The check command is copied as 25 raw bytes into a new array with no text decoding, so
        // any trailing padding bytes stay in it.
        tGPSConfig.ucnCheckCmd = new byte[25];
        Array.Copy(data, start, tGPSConfig.ucnCheckCmd, 0, tGPSConfig.ucnCheckCmd.Length);
        start += 25;

        tGPSConfig.ubDataCondense = data[start];
        start++;

        // The control-center ID is the final field, and the offset is not advanced afterwards
        // because nothing else is read.
        c = new byte[4];
        Array.Copy(data, start, c, 0, c.Length);
        tGPSConfig.ulCtlCenterId = BitConverter.ToUInt32(c, 0);

        return tGPSConfig;
    }

    /// <summary>
    /// 读取GPS
    /// </summary>
    public DM037_V2.Model.DBT_GPS ParseGpsSettingsAlt(byte[] data)
    {
        // 45-byte variant of ParseGpsSettings. Byte 1 holds the time-zone ID instead of
        // navigation, and offsets 2–43 match the other layout. Navigation moves to the extra byte
        // at 44 and gets the same clamp of values above 2 to 0.
        DM037_V2.Model.DBT_GPS tGPSConfig = new DM037_V2.Model.DBT_GPS();

        int start = 0;

        tGPSConfig.ucGpsMode = data[start];
        start++;

        tGPSConfig.ucTimeZoneId = data[start];
        start++;

        tGPSConfig.ucTimeZoneSet = data[start];
        start++;

        tGPSConfig.ucSpeedUnit = data[start];
        start++;

        tGPSConfig.ucGpsUpdateDuration = data[start];
        start++;


        DM037_V2.Model.GPSPart1 gps1 = new DM037_V2.Model.GPSPart1();
        tGPSConfig.gpsPart1 = gps1.toModel(data[start]);
        start++;

        tGPSConfig.ucPttCnt = data[start];
        start++;

        tGPSConfig.ucLinkCnt = data[start];
        start++;

        byte[] c = new byte[2];
        Array.Copy(data, start, c, 0, c.Length);
        tGPSConfig.ucDistanceGap = BitConverter.ToUInt16(c, 0);
        start += 2;

        tGPSConfig.ucDayGap = data[start];
        start++;

        tGPSConfig.ucHourGap = data[start];
        start++;

        tGPSConfig.ucMinGap = data[start];
        start++;

        tGPSConfig.ucSecondGap = data[start];
        start++;

        tGPSConfig.ucnCheckCmd = new byte[25];
        Array.Copy(data, start, tGPSConfig.ucnCheckCmd, 0, tGPSConfig.ucnCheckCmd.Length);
        start += 25;

        tGPSConfig.ubDataCondense = data[start];
        start++;

        c = new byte[4];
        Array.Copy(data, start, c, 0, c.Length);
        tGPSConfig.ulCtlCenterId = BitConverter.ToUInt32(c, 0);
        // Unlike in ParseGpsSettings, the offset is advanced past the control-center ID here,
        // because navigation still follows at 44.
        start += 4;

        tGPSConfig.ucNavigation = data[start];
        if (tGPSConfig.ucNavigation > 2)
        {
            tGPSConfig.ucNavigation = 0;
        }

        return tGPSConfig;
    }






    /// <summary>
    /// 读取班组固件升级 文件
    /// </summary>
    public DM037_V2.Model.DBT_PATROL_UPDATE ParsePatrolUpdate(byte[] data)
    {
        // Stores the caller's array reference as is, without copying or parsing. Later changes to
        // the input array are therefore visible through the model and the other way round. Any
        // length, including zero, is accepted.
        DM037_V2.Model.DBT_PATROL_UPDATE batchUpdate = new DM037_V2.Model.DBT_PATROL_UPDATE();

        batchUpdate.ucReversed = data;

        return batchUpdate;
    }

    /// <summary>
    /// 读取发言提示 文件
    /// </summary>
    public DM037_V2.Model.DBT_VOICE_RECORDING ParseVoiceRecording(byte[] data)
    {
        // Reads a UInt32 recording ID at 0–3 and a UInt32 content length at 4–7, then takes every
        // remaining byte as content. The content array is sized from data.Length - 8, not from the
        // stored length. A 108-byte input yields 100 content bytes whatever ulContentLen says, and
        // an 8-byte input yields an empty content array.
        DM037_V2.Model.DBT_VOICE_RECORDING voiceRec = new DM037_V2.Model.DBT_VOICE_RECORDING();

        int start = 0;
        // One four-byte buffer serves both UInt32 header fields. It is then replaced by the
        // content array, which becomes the model's pulContent directly.
        byte[] b = new byte[4];
        Array.Copy(data, start, b, 0, b.Length);
        voiceRec.ulVoiceRecId = BitConverter.ToUInt32(b, 0); ;
        start += 4;
        Array.Copy(data, start, b, 0, b.Length);
        voiceRec.ulContentLen = BitConverter.ToUInt32(b, 0); ;
        start += 4;

        b = new byte[data.Length - start];
        Array.Copy(data, start, b, 0, b.Length);
        voiceRec.pulContent = b;

        return voiceRec;
    }

    /// <summary>
    /// 读取GPIO 文件
    /// </summary>
    public DM037_V2.Model.DBT_GPIO ParseGpio(byte[] data)
    {
        // Reads three one-byte fields at offsets 0, 1 and 2. Extra input bytes are ignored, and
        // fewer than three bytes raise IndexOutOfRangeException.
        DM037_V2.Model.DBT_GPIO gpio = new DM037_V2.Model.DBT_GPIO();

        int start = 0;

        gpio.Busy = data[start];
        start++;
        gpio.PTT = data[start];
        start++;
        gpio.BackToBack = data[start];
        start++;
        return gpio;
    }

    /// <summary>
    /// 读取遥测 文件
    /// </summary>
    /// <param name="data">遥测 配置文件</param>
    public DM037_V2.Model.DBT_TELEMETRY ParseTelemetry(byte[] data)
    {
        // Splits the first 396 bytes into nine 44-byte slices and converts each with
        // DBT_TELEMETRY_ELEMENT.ToModel, storing the results at indexes 0–8. Slice i starts at
        // 44*i, so the last one begins at 352.
        DM037_V2.Model.DBT_TELEMETRY telemetry = new DM037_V2.Model.DBT_TELEMETRY();
        DM037_V2.Model.DBT_TELEMETRY_ELEMENT[] telemetryElem = new DM037_V2.Model.DBT_TELEMETRY_ELEMENT[9];
        byte[] temp = new byte[44];


        telemetry.Telemetrys = telemetryElem;

        int start = 0;
        // One element instance is used to call ToModel for all nine slices, and whatever ToModel
        // returns is what ends up in each slot.
        DM037_V2.Model.DBT_TELEMETRY_ELEMENT element = new DM037_V2.Model.DBT_TELEMETRY_ELEMENT();
        for (int i = 0; i < 9; i++)
        {
            // Each pass gets a fresh 44-byte array, so the slice handed to ToModel for one element
            // is never overwritten by the next pass.
            temp = new byte[44];
            Array.Copy(data, start, temp, 0, temp.Length);

            telemetry.Telemetrys[i] = element.ToModel(temp);
            start += 44;
        }

        return telemetry;
    }

    /// <summary>
    /// Four raw bytes: enable at 0, response time at 1, reminder time at 2 and response operation
    /// at 3. At least four bytes are needed.
    /// </summary>
    public DM037_V2.Model.DBT_WORK_ALONE ParseWorkAlone(byte[] data)
    {
        DM037_V2.Model.DBT_WORK_ALONE workalone = new DM037_V2.Model.DBT_WORK_ALONE();
        int start = 0;

        workalone.ucWorkAlone = data[start];
        start++;

        workalone.ucWorkAloneResponseTime = data[start];
        start++;

        workalone.ucWorkAloneReminderTime = data[start];
        start++;

        workalone.ucWorkAloneResponseOper = data[start];


        return workalone;
    }

    /// <summary>
    /// 52-byte layout: ten single-byte settings at 0–9, reserve bytes at 10–11, a UInt16 revert
    /// channel at 12–13, a 34-byte name at 14–47, a priority flag at 48 and three reserve bytes at
    /// 49–51. The ten settings are ID, type, mode, auto-call enable, call count, hot receive and
    /// hot mic durations, impolite and polite try counts, and local beep.
    /// </summary>
    public DM037_V2.Model.DBT_DALARM ParseDigitalAlarm(byte[] data)
    {
        DM037_V2.Model.DBT_DALARM dAlarm = new DM037_V2.Model.DBT_DALARM();

        int start = 0;
        dAlarm.ucDAlarmId = data[start];
        start++;
        dAlarm.ucAlarmType = data[start];
        start++;
        dAlarm.ucAlarmMode = data[start];
        start++;
        dAlarm.ucAutoCallEnable = data[start];
        start++;
        dAlarm.ucAlarmCallCount = data[start];
        start++;
        dAlarm.ucHotRecvDuration = data[start];
        start++;
        dAlarm.ucHotMicDuration = data[start];
        start++;
        dAlarm.ucImpoliteTryNum = data[start];
        start++;
        dAlarm.ucPoliteTryNum = data[start];
        start++;
        dAlarm.ucLocalBeep = data[start];
        start++;
        dAlarm.ucReserve = new byte[2];
        Array.Copy(data, start, dAlarm.ucReserve, 0, dAlarm.ucReserve.Length);
        start += 2;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        dAlarm.usRevertChId = BitConverter.ToUInt16(b, 0);
        start += 2;

        // The name is kept as its raw 34 bytes here, unlike zones and channels, which decode their
        // names through codeplugManager.
        dAlarm.strName = new byte[34];
        Array.Copy(data, start, dAlarm.strName, 0, dAlarm.strName.Length);
        start += 34;


        dAlarm.bPriorityAlarmCall = data[start];
        start++;

        dAlarm.ucReserve1 = new byte[3];
        Array.Copy(data, start, dAlarm.ucReserve1, 0, dAlarm.ucReserve1.Length);

        return dAlarm;
    }

    /// <summary>
    /// 56-byte layout. Nine one-byte settings at 0–8 match the digital alarm's first nine. Three
    /// reserve bytes at 9–11 take the place of the digital local-beep byte and its two reserve
    /// bytes, so the revert channel (12–13) and the name (14–47) sit at the same offsets in both.
    /// Seven analog-only bytes follow at 48–54, and a reserve byte at 55.
    /// </summary>
    public DM037_V2.Model.DBT_AALARM ParseAnalogAlarm(byte[] data)
    {
        DM037_V2.Model.DBT_AALARM aAlarm = new DM037_V2.Model.DBT_AALARM();

        int start = 0;

        aAlarm.ucAAlarmId = data[start];
        start++;

        aAlarm.ucAlarmType = data[start];
        start++;

        aAlarm.ucAlarmMode = data[start];
        start++;

        aAlarm.ucAutoCallEnable = data[start];
        start++;

        aAlarm.ucAlarmCallCount = data[start];
        start++;

        aAlarm.ucHotRecvDuration = data[start];
        start++;

        aAlarm.ucHotMicDuration = data[start];
        start++;

        aAlarm.ucImpoliteTryNum = data[start];
        start++;

        aAlarm.ucPoliteTryNum = data[start];
        start++;

        aAlarm.ucReversed = new byte[3];
        Array.Copy(data, start, aAlarm.ucReversed, 0, aAlarm.ucReversed.Length);
        start += 3;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        aAlarm.usRevertChId = BitConverter.ToUInt16(b, 0);
        start += 2;

        aAlarm.strName = new byte[34];
        Array.Copy(data, start, aAlarm.strName, 0, aAlarm.strName.Length);
        start += 34;

        // Signal type 48, telegram 49, duration 50, count 51, local alarm enable 52, squelch mode
        // 53 and background tone enable 54 have no counterpart in the digital alarm layout.
        aAlarm.ucAlarmSignalType = data[start];
        start++;

        aAlarm.ucAlarmTelegram = data[start];
        start++;

        aAlarm.ucAlarmDuration = data[start];
        start++;

        aAlarm.ucAlarmCount = data[start];
        start++;

        aAlarm.ucLocalAlarmEnable = data[start];
        start++;

        aAlarm.ucAlarmSqMode = data[start];
        start++;

        aAlarm.ucBgToneEnable = data[start];
        start++;

        aAlarm.ucReserve1 = data[start];
        return aAlarm;
    }

    /// <summary>
    /// 读取SCAN 基本 文件
    /// </summary>
    public DM037_V2.Model.DBT_SCAN_BASIC ParseScanBasic(byte[] data)
    {
        // Two UInt16 values read through one reused buffer: hold time at 0–1 and sample time at
        // 2–3. Four bytes are needed.
        DM037_V2.Model.DBT_SCAN_BASIC scanBasic = new DM037_V2.Model.DBT_SCAN_BASIC();

        int start = 0;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        scanBasic.usScanHoldTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        scanBasic.usScanSampleTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        return scanBasic;
    }

    /// <summary>
    /// 读取SCAN 文件
    /// </summary>
    public DM037_V2.Model.DBT_SCAN ParseScan(byte[] data)
    {
        // 80-byte layout: ID 0, acknowledge flag 1, UInt16 hold time 2–3, first and second
        // priority channels at 4–5 and 6–7, and TX channel 8–9. Then come sixteen UInt16 channel
        // IDs at 10–41, a 34-byte name at 42–75, the channel count at 76 and reserve bytes at
        // 77–79.
        DM037_V2.Model.DBT_SCAN scan = new DM037_V2.Model.DBT_SCAN();

        int start = 0;

        scan.ucScanId = data[start];
        start++;

        scan.ucBeAck = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        scan.usScanHoldTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        scan.usFirstPriChId = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        scan.usSecondPriChId = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        scan.usTxChId = BitConverter.ToUInt16(b, 0);
        start += 2;

        scan.usnChArray = new UInt16[16];
        // All sixteen slots are always read. ucChNum at 76 comes after the list and does not limit
        // how many entries are stored, so unused slots keep whatever the record holds. Entry i
        // sits at 10 + 2*i, so the last one is at 40–41.
        for (int i = 0; i < 16; i++)
        {
            Array.Copy(data, start, b, 0, b.Length);
            scan.usnChArray[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }

        scan.strName = new byte[34];
        Array.Copy(data, start, scan.strName, 0, scan.strName.Length);
        start += 34;

        scan.ucChNum = data[start];
        start++;

        scan.ucReserve = new byte[3];
        Array.Copy(data, start, scan.ucReserve, 0, 3);


        return scan;
    }

    /// <summary>
    /// 读取ROAM基本 文件
    /// </summary>
    public DM037_V2.Model.DBT_ROAM_BASIC ParseRoamBasic(byte[] data)
    {
        // Five one-byte settings at 0–4 (active site search, site search time, RSSI check time,
        // auto-roam search time and auto-roam sleep time) and three reserve bytes at 5–7. Eight
        // bytes are needed.
        DM037_V2.Model.DBT_ROAM_BASIC roamBasic = new DM037_V2.Model.DBT_ROAM_BASIC();

        int start = 0;

        roamBasic.ucActiveSiteSearch = data[start];
        start++;

        roamBasic.ucSiteSearchTime = data[start];
        start++;

        roamBasic.ucRssiCheckTime = data[start];
        start++;

        roamBasic.ucAutoRoamSearchTime = data[start];
        start++;

        roamBasic.ucAutoRoamSleepTime = data[start];
        start++;

        roamBasic.ucReserve = new byte[3];
        Array.Copy(data, start, roamBasic.ucReserve, 0, roamBasic.ucReserve.Length);

        return roamBasic;
    }

    /// <summary>
    /// 读取ROAM 文件
    /// </summary>
    public DM037_V2.Model.DBT_ROAM ParseRoam(byte[] data)
    {
        // 72-byte layout: ID 0, RSSI threshold 1, channel count 2, reserve 3, sixteen UInt16
        // channel IDs at 4–35, a 34-byte name at 36–69 and two reserve bytes at 70–71. As in
        // ParseScan, the count does not limit how many of the sixteen slots are read.
        DM037_V2.Model.DBT_ROAM roam = new DM037_V2.Model.DBT_ROAM();

        int start = 0;

        roam.ucRoamId = data[start];
        start++;

        roam.ucRssiThreshold = data[start];
        start++;

        roam.ucChNum = data[start];
        start++;

        roam.ucReserve = data[start];
        start++;

        roam.usnChArray = new UInt16[16];
        byte[] b = new byte[2];
        for (int i = 0; i < 16; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            roam.usnChArray[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }

        roam.strName = new byte[34];
        Array.Copy(data, start, roam.strName, 0, roam.strName.Length);
        start += 34;

        roam.ucReserve2 = new byte[2];
        Array.Copy(data, start, roam.ucReserve2, 0, roam.ucReserve2.Length);

        return roam;
    }

    /// <summary>
    /// 读取DMR 基本 文件
    /// </summary>
    public DM037_V2.Model.DBT_DMR_BASIC ParseDmrBasic(byte[] data)
    {
        // 40-byte layout: UInt32 radio ID 0–3, UInt32 repeater ID 4–7, and the UInt16 TX preamble,
        // group hang and private hang times at 8–9, 10–11 and 12–13. Then come the remote monitor
        // duration at 14, DMR_BASICPart1 flags at 15, call priority level at 16, DMR_BASICPart2
        // flags at 20 and a 16-byte authentication key at 24–39.
        DM037_V2.Model.DBT_DMR_BASIC dmrBasic = new DM037_V2.Model.DBT_DMR_BASIC();
        int start = 0;
        byte[] b = new byte[4];

        Array.Copy(data, start, b, 0, b.Length);
        dmrBasic.ulRadioId = BitConverter.ToUInt32(b, 0);
        start += 4;

        Array.Copy(data, start, b, 0, b.Length);
        dmrBasic.ulRepeatorId = BitConverter.ToUInt32(b, 0);
        start += 4;

        // From here the buffer is two bytes wide, so each Array.Copy takes exactly one UInt16
        // field.
        b = new byte[2];

        Array.Copy(data, start, b, 0, b.Length);
        dmrBasic.usTxPreambleDuration = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        dmrBasic.usTAGroupCallHangTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        dmrBasic.usTAPrivateCallHangTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        dmrBasic.ucRemoteMonitorDuration = data[start];
        start++;

        DM037_V2.Model.DMR_BASICPart1 dmrbasic1 = new DM037_V2.Model.DMR_BASICPart1();
        dmrBasic.DMR_BASICPart1 = dmrbasic1.toModel(data[start]);
        start++;

        dmrBasic.ucCallPriorLevel = data[start];
        start++;

        // Bytes 17–19 are skipped unread and are not stored anywhere in the model.
        start += 3;

        DM037_V2.Model.DMR_BASICPart2 dmrbasic2 = new DM037_V2.Model.DMR_BASICPart2();
        dmrBasic.DMR_BASICPart2 = dmrbasic2.toModel(data[start]);
        start++;

        // Bytes 21–23 are skipped as well, so the key starts at 24.
        start += 3;

        dmrBasic.ucAuthenticationKey = new byte[16];
        // The key is copied into its own 16-byte array. The offset is not advanced afterwards
        // because nothing follows.
        Array.Copy(data, start, dmrBasic.ucAuthenticationKey, 0, dmrBasic.ucAuthenticationKey.Length);

        return dmrBasic;
    }

    /// <summary>
    /// 读取DMR加密密钥 文件
    /// </summary>
    public DM037_V2.Model.DBT_DMR_ENCRYPT_KEY ParseDmrEncryptKey(byte[] data)
    {
        // Only byte 0 is read from the input, so one byte is enough. The reserve array is newly
        // allocated and therefore holds zeros regardless of the input.
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY encryptKey = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY();
        int start = 0;

        encryptKey.ubEncryptEnable = data[start];
        start++;

        encryptKey.ucReserve = new byte[3];
        start += 3;

        return encryptKey;
    }

    /// <summary>
    /// 读取呼叫组 文件
    /// </summary>
    public DM037_V2.Model.DBT_DCG ParseDcg(byte[] data)
    {
        // Layout: ID byte 0, reserve byte 1, a raw 34-byte name at 2–35, then
        // Limits.DCG_CONTACT_MAX_NUM UInt16 contact IDs starting at 36. For a limit of N, entry i
        // sits at 36 + 2i, the last one ends at 35 + 2N, and the input must hold 36 + 2N bytes.
        DM037_V2.Model.DBT_DCG dcg = new DM037_V2.Model.DBT_DCG();

        int start = 0;

        dcg.ucDcgId = data[start];
        start++;

        dcg.ucReserve = data[start];
        start++;

        dcg.strName = new byte[34];
        Array.Copy(data, start, dcg.strName, 0, dcg.strName.Length);
        start += 34;

        dcg.usnContactArray = new UInt16[Limits.DCG_CONTACT_MAX_NUM];
        byte[] b = new byte[2];
        // Both the loop length and the array length come from Limits.DCG_CONTACT_MAX_NUM, so
        // changing that limit changes the record size read and the array size together.
        for (int i = 0; i < Limits.DCG_CONTACT_MAX_NUM; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            dcg.usnContactArray[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }
        return dcg;
    }

    /// <summary>
    /// 读取数字联系人 文件
    /// </summary>
    public DM037_V2.Model.DBT_DCONTACT ParseDigitalContact(byte[] data)
    {
        // 44-byte layout: UInt16 contact ID 0–1, UInt16 sort ID 2–3, UInt32 caller ID 4–7, a raw
        // 34-byte name at 8–41, an in-use byte at 42 and a JSON flag byte at 43.
        DM037_V2.Model.DBT_DCONTACT dContact = new DM037_V2.Model.DBT_DCONTACT();

        int start = 0;
        byte[] b = new byte[2];

        Array.Copy(data, start, b, 0, b.Length);
        dContact.usContactId = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        dContact.usSortId = BitConverter.ToUInt16(b, 0);
        start += 2;

        // The 2-byte buffer is swapped for a 4-byte one because the caller ID is a UInt32.
        b = new byte[4];
        Array.Copy(data, start, b, 0, b.Length);
        dContact.ulCallerId = BitConverter.ToUInt32(b, 0);
        start += 4;

        dContact.strName = new byte[34];
        Array.Copy(data, start, dContact.strName, 0, dContact.strName.Length);
        start += 34;

        dContact.ubInUse = data[start];
        start++;
        // Only a byte value of exactly 1 makes ubJson true; 0, 2 and 0xFF all give false.
        dContact.ubJson = data[start] == 1;

        return dContact;
    }

    /// <summary>
    /// 读取接收组列表 文件
    /// </summary>
    public DM037_V2.Model.DBT_RX_GROUP_LIST ParseRxGroupList(byte[] data, bool read)
    {
        // read true selects the 68-byte layout, with a one-byte list ID at 0 and the group count
        // at 1. false selects the 72-byte layout, with a UInt16 list ID, three skipped bytes and
        // the count at 5. Both then read sixteen UInt16 group IDs and a raw 34-byte name.
        if (read)
        {
            return ParseRxGroupListLegacy(data);
        }
        return ParseRxGroupListAlt(data);
    }
    /// <summary>
    /// Layout: UInt16 list ID 0–1, three unread bytes at 2–4, group count 5, sixteen UInt16 group
    /// IDs at 6–37 and a 34-byte name at 38–71.
    /// </summary>
    public DM037_V2.Model.DBT_RX_GROUP_LIST ParseRxGroupListAlt(byte[] data)
    {
        DM037_V2.Model.DBT_RX_GROUP_LIST rxGroupList = new DM037_V2.Model.DBT_RX_GROUP_LIST();

        int start = 0;
        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        rxGroupList.ucRglId = BitConverter.ToUInt16(b, 0);
        start += 2;

        start += 3;//预留字段

        rxGroupList.ucGroupNum = data[start];
        start++;

        // All sixteen group IDs are always read, independent of ucGroupNum. Entry i sits at 6 +
        // 2*i.
        rxGroupList.usnGroupArray = new UInt16[16];
        b = new byte[2];
        for (int i = 0; i < 16; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            rxGroupList.usnGroupArray[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }

        rxGroupList.strName = new byte[34];
        // The name is the last field, and the offset is not advanced after it.
        Array.Copy(data, start, rxGroupList.strName, 0, rxGroupList.strName.Length);

        return rxGroupList;
    }

    /// <summary>
    /// 读取接收组列表 文件
    /// </summary>
    public DM037_V2.Model.DBT_RX_GROUP_LIST ParseRxGroupListLegacy(byte[] data)
    {
        // Layout: list ID byte 0, group count 1, sixteen UInt16 group IDs at 2–33 and a 34-byte
        // name at 34–67. The list ID is a single byte here, so values above 255 cannot appear in
        // this form.
        DM037_V2.Model.DBT_RX_GROUP_LIST rxGroupList = new DM037_V2.Model.DBT_RX_GROUP_LIST();

        int start = 0;
        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        rxGroupList.ucRglId = data[start];
        start++;

        rxGroupList.ucGroupNum = data[start];
        start++;

        rxGroupList.usnGroupArray = new UInt16[16];
        b = new byte[2];
        for (int i = 0; i < 16; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            rxGroupList.usnGroupArray[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }

        rxGroupList.strName = new byte[34];
        Array.Copy(data, start, rxGroupList.strName, 0, rxGroupList.strName.Length);

        return rxGroupList;
    }

    /// <summary>
    /// 读取预设信息 文件
    /// </summary>
    public DM037_V2.Model.DBT_PRESET_SMS ParsePresetSms(byte[] data)
    {
        // Layout: ID 0, reserve 1, UInt16 content length 2–3 and a fixed 512-byte content field at
        // 4–515. The content array is always 512 bytes whatever usContentLen holds, so the input
        // must be at least 516 bytes. A caller that wants only the used part must trim by
        // usContentLen itself.
        DM037_V2.Model.DBT_PRESET_SMS presetSms = new DM037_V2.Model.DBT_PRESET_SMS();

        int start = 0;

        presetSms.ucSmsId = data[start];
        start++;

        presetSms.ucReserve = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        presetSms.usContentLen = BitConverter.ToUInt16(b, 0);
        start += 2;

        presetSms.strContent = new byte[512];
        Array.Copy(data, start, presetSms.strContent, 0, presetSms.strContent.Length);

        return presetSms;
    }


    /// <summary>
    /// 读取2TONE SYSTEM 文件
    /// </summary>
    public DM037_V2.Model.DBT_2TONE_SYS ParseTwoToneSystem(byte[] data)
    {
        // 72-byte layout. Parameter ID is at 0 and a reserve byte at 1. Five UInt16 timings follow
        // at 2–11: pre-carrier duration, first, second and long tone hold times, and tone
        // interval. Then come a 34-byte name at 12–45, a UInt16 polite wait time at 46–47, idle
        // acknowledge enable at 48 and a reserve byte at 49. Four UInt16 tone frequencies A–D sit
        // at 50–57, three raw 4-byte fields at 58–69 and two reserve bytes at 70–71.
        DM037_V2.Model.DBT_2TONE_SYS sys = new DM037_V2.Model.DBT_2TONE_SYS();

        int start = 0;

        sys.ucParaId = data[start];
        start++;

        sys.ucReversed1 = data[start];
        start++;

        // One 2-byte buffer is reused for every UInt16 in this record, including the polite wait
        // time and the four tone frequencies after the name.
        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        sys.ucPreCarrierDuration = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.ucFirstToneHoldTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.ucSecondToneHoldTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.ucLongToneHoldTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.ucSpaceToneInterval = BitConverter.ToUInt16(b, 0);
        start += 2;

        sys.strName = new byte[34];
        Array.Copy(data, start, sys.strName, 0, sys.strName.Length);
        start += 34;

        Array.Copy(data, start, b, 0, b.Length);
        sys.ucPoliteWaitTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        sys.ucIdleAckEnable = data[start];
        start++;

        sys.ucReversed2 = data[start];
        start++;

        Array.Copy(data, start, b, 0, b.Length);
        sys.usToneAFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.usToneBFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.usToneCFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        sys.usToneDFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        // Decode type, call type and reply are kept as raw 4-byte arrays rather than converted to
        // UInt32, so their byte order stays exactly as stored.
        sys.ulDecodeType = new byte[4];
        Array.Copy(data, start, sys.ulDecodeType, 0, sys.ulDecodeType.Length);
        start += 4;

        sys.ulCallType = new byte[4];
        Array.Copy(data, start, sys.ulCallType, 0, sys.ulCallType.Length);
        start += 4;

        sys.ulReply = new byte[4];
        Array.Copy(data, start, sys.ulReply, 0, sys.ulReply.Length);
        start += 4;

        sys.ucReversed3 = new byte[2];
        Array.Copy(data, start, sys.ucReversed3, 0, sys.ucReversed3.Length);

        return sys;
    }
    /// <summary>
    /// 读取2TONE CONTACT 文件
    /// </summary>
    public DM037_V2.Model.DBT_2TONE_CONTACT ParseTwoToneContact(byte[] data)
    {
        // 44-byte layout: parameter ID 0, sort ID 1, transit type 2, two-tone system ID 3, UInt16
        // first and second tone frequencies at 4–5 and 6–7, a 34-byte name at 8–41 and two reserve
        // bytes at 42–43.
        DM037_V2.Model.DBT_2TONE_CONTACT contact = new DM037_V2.Model.DBT_2TONE_CONTACT();

        int start = 0;

        contact.ucParaId = data[start];
        start++;

        contact.ucSortId = data[start];
        start++;

        contact.ucTransitType = data[start];
        start++;

        contact.uc2ToneSysId = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        contact.usFirstToneFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        contact.usSecondToneFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        contact.strName = new byte[34];
        Array.Copy(data, start, contact.strName, 0, contact.strName.Length);
        start += 34;

        contact.ucReversed = new byte[2];
        Array.Copy(data, start, contact.ucReversed, 0, contact.ucReversed.Length);

        return contact;
    }

    /// <summary>
    /// 读取2TONE PROPERTY 文件
    /// </summary>
    public DM037_V2.Model.DBT_2TONE_PROPERTY ParseTwoToneProperty(byte[] data)
    {
        // 16-byte layout: parameter ID 0, three reserve bytes at 1–3, a 5-byte signaling-type
        // array at 4–8, a 5-byte call-list array at 9–13 and two reserve bytes at 14–15. All
        // arrays are copied raw.
        DM037_V2.Model.DBT_2TONE_PROPERTY property = new DM037_V2.Model.DBT_2TONE_PROPERTY();

        int start = 0;

        property.ucParaId = data[start];
        start++;

        property.ucReversed1 = new byte[3];
        Array.Copy(data, start, property.ucReversed1, 0, property.ucReversed1.Length);
        start += 3;

        property.ucSignalingType = new byte[5];
        Array.Copy(data, start, property.ucSignalingType, 0, property.ucSignalingType.Length);
        start += 5;

        property.ucCallList = new byte[5];
        Array.Copy(data, start, property.ucCallList, 0, property.ucCallList.Length);
        start += 5;

        property.ucReversed2 = new byte[2];
        Array.Copy(data, start, property.ucReversed2, 0, property.ucReversed2.Length);

        return property;
    }

    /// <summary>
    /// 读取5TONE CODE SEQ 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_CODE_SEQ ParseFiveToneCodeSeq(byte[] data)
    {
        // 16-byte layout: parameter ID 0, reserve 1, UInt16 pre-carrier duration 2–3, UInt16
        // first-tone extension 4–5, an 8-byte code sequence at 6–13 and two reserve bytes at
        // 14–15.
        DM037_V2.Model.DBT_5TONE_CODE_SEQ seq = new DM037_V2.Model.DBT_5TONE_CODE_SEQ();

        int start = 0;

        seq.ucParaId = data[start];
        start++;

        seq.ucReversed1 = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        seq.usPreCarrierDuration = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        seq.usFirstToneExt = BitConverter.ToUInt16(b, 0);
        start += 2;

        seq.ucCodeSeq = new byte[8];
        Array.Copy(data, start, seq.ucCodeSeq, 0, seq.ucCodeSeq.Length);
        start += 8;

        seq.ucReversed2 = new byte[2];
        Array.Copy(data, start, seq.ucReversed2, 0, seq.ucReversed2.Length);

        return seq;
    }

    /// <summary>
    /// 读取5TONE SIGNAL CONFIG 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_SIGNAL_CONFIG ParseFiveToneSignalConfig(byte[] data)
    {
        // 8-byte layout: UInt16 sequence timeout 0–1, wait-ack time 2, retry count 3, UInt16
        // carrier-detect time 4–5 and two reserve bytes at 6–7.
        DM037_V2.Model.DBT_5TONE_SIGNAL_CONFIG config = new DM037_V2.Model.DBT_5TONE_SIGNAL_CONFIG();

        int start = 0;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        config.ucSeqOverTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        config.ucWaitAckTime = data[start];
        start++;

        config.ucRetryCount = data[start];
        start++;

        Array.Copy(data, start, b, 0, b.Length);
        config.ucCarrierDetectTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        config.ucReversed = new byte[2];
        Array.Copy(data, start, config.ucReversed, 0, config.ucReversed.Length);

        return config;
    }

    /// <summary>
    /// 读取5TONE CODE TELEGRAM 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM ParseFiveToneCodeTelegram(byte[] data)
    {
        // 12-byte layout: parameter ID 0, five-tone system ID 1, first, second and third sequence
        // bytes at 2–4, reserve 5, UInt16 carrier hold time 6–7, ack-expected flag 8, retry flag 9
        // and reserve bytes at 10–11.
        DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM telegram = new DM037_V2.Model.DBT_5TONE_CODE_TELEGRAM();

        int start = 0;

        telegram.ucParaId = data[start];
        start++;

        telegram.uc5toneSysId = data[start];
        start++;

        telegram.ucFirstSeq = data[start];
        start++;

        telegram.ucSecondSeq = data[start];
        start++;

        telegram.ucThirdSeq = data[start];
        start++;

        telegram.ucReserve1 = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        telegram.usCarrierHoldTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        telegram.ucAckExpectedEnable = data[start];
        start++;

        telegram.ucRetryEnable = data[start];
        start++;

        telegram.ucReserve2 = new byte[2];
        Array.Copy(data, start, telegram.ucReserve2, 0, telegram.ucReserve2.Length);

        return telegram;
    }

    /// <summary>
    /// 读取5TONE DECODE DEF 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_DECODE_DEF ParseFiveToneDecodeDef(byte[] data)
    {
        // 44-byte layout. Five header bytes at 0–4 hold the parameter ID, decode type, auto-ack
        // ID, auto-reset enable and call-ack enable, with reserve bytes at 5–7. Three 12-byte
        // sequence blocks follow at 8, 20 and 32. Each block holds a type byte, a group byte, an
        // 8-byte decode sequence and two reserve bytes.
        DM037_V2.Model.DBT_5TONE_DECODE_DEF def = new DM037_V2.Model.DBT_5TONE_DECODE_DEF();

        int start = 0;

        def.ucParaId = data[start];
        start++;

        def.ucDecodeType = data[start];
        start++;

        def.ucAutoAckId = data[start];
        start++;

        def.ucAutoResetEnable = data[start];
        start++;

        def.ucCallAckEnable = data[start];
        start++;

        def.ucReversed0 = new byte[3];
        Array.Copy(data, start, def.ucReversed0, 0, def.ucReversed0.Length);
        start += 3;

        // First sequence block: type at 8, group at 9, sequence at 10–17 and reserve at 18–19. The
        // next block starts at 20 only because these reserve bytes are consumed too.
        def.ucSeqOneType = data[start];
        start++;

        def.ucGroupSeqOne = data[start];
        start++;

        def.ucDecodeSeqOne = new byte[8];
        Array.Copy(data, start, def.ucDecodeSeqOne, 0, def.ucDecodeSeqOne.Length);
        start += 8;

        def.ucReversed1 = new byte[2];
        Array.Copy(data, start, def.ucReversed1, 0, def.ucReversed1.Length);
        start += 2;

        // The second block covers 20–31, and the third follows at 32–43 with the same internal
        // order.
        def.ucSeqTwoType = data[start];
        start++;

        def.ucGroupSeqTwo = data[start];
        start++;

        def.ucDecodeSeqTwo = new byte[8];
        Array.Copy(data, start, def.ucDecodeSeqTwo, 0, def.ucDecodeSeqTwo.Length);
        start += 8;

        def.ucReversed2 = new byte[2];
        Array.Copy(data, start, def.ucReversed2, 0, def.ucReversed2.Length);
        start += 2;

        def.ucSeqThreeType = data[start];
        start++;

        def.ucGroupSeqThree = data[start];
        start++;

        def.ucDecodeSeqThree = new byte[8];
        Array.Copy(data, start, def.ucDecodeSeqThree, 0, def.ucDecodeSeqThree.Length);
        start += 8;

        def.ucReversed3 = new byte[2];
        Array.Copy(data, start, def.ucReversed3, 0, def.ucReversed3.Length);

        return def;
    }

    /// <summary>
    /// 读取5TONE AUTO ACK 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_AUTO_ACK ParseFiveToneAutoAck(byte[] data)
    {
        // 8-byte layout: parameter ID 0, acknowledge telegram ID 1, UInt16 delay 2–3, channel-idle
        // enable 4 and three reserve bytes at 5–7.
        DM037_V2.Model.DBT_5TONE_AUTO_ACK autoAck = new DM037_V2.Model.DBT_5TONE_AUTO_ACK();

        int start = 0;

        autoAck.ucParaId = data[start];
        start++;

        autoAck.ucAckTelegramId = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        autoAck.usAckDelayTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        autoAck.ucChannelIdleEnable = data[start];
        start++;

        autoAck.ucReserve = new byte[3];
        Array.Copy(data, start, autoAck.ucReserve, 0, autoAck.ucReserve.Length);

        return autoAck;
    }


    /// <summary>
    /// 读取5TONE SYSTEM 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_SYS ParseFiveToneSystem(byte[] data)
    {
        // 40-byte layout: parameter ID 0, normal type 1, repeat code 2, group-call code 3, UInt16
        // single-tone interval 4–5, single-tone duration 6, reserve 7, and a sixteen-entry UInt16
        // frequency code table at 8–39.
        DM037_V2.Model.DBT_5TONE_SYS sys = new DM037_V2.Model.DBT_5TONE_SYS();

        int start = 0;

        sys.ucParaId = data[start];
        start++;

        sys.ucNormalType = data[start];
        start++;

        sys.ucRepeatCode = data[start];
        start++;

        sys.ucGroupCallCode = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);

        sys.usSingleToneInterval = BitConverter.ToUInt16(b, 0);
        start += 2;

        sys.ucSingleToneDuration = data[start];
        start++;

        sys.ucReversed = data[start];
        start++;

        sys.usNormalFreCodeTable = new UInt16[16];
        // Table entry i is read from 8 + 2*i, so entry 15 is at 38–39. A fresh 2-byte buffer is
        // made for each entry.
        for (int i = 0; i < 16; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            sys.usNormalFreCodeTable[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }
        return sys;
    }

    /// <summary>
    /// 读取5TONE CONTACT 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_CONTACT ParseFiveToneContact(byte[] data)
    {
        // 44-byte layout: parameter ID 0, sort ID 1, a raw 8-byte address code at 2–9 and a raw
        // 34-byte name at 10–43.
        DM037_V2.Model.DBT_5TONE_CONTACT contact = new DM037_V2.Model.DBT_5TONE_CONTACT();

        int start = 0;

        contact.ucParaId = data[start];
        start++;

        contact.ucSortId = data[start];
        start++;

        contact.ucnAddrCode = new byte[8];
        Array.Copy(data, start, contact.ucnAddrCode, 0, contact.ucnAddrCode.Length);
        start += 8;

        contact.strName = new Byte[34];
        Array.Copy(data, start, contact.strName, 0, contact.strName.Length);

        return contact;
    }
    /// <summary>
    /// 读取5TONE PROPERTY 文件
    /// </summary>
    public DM037_V2.Model.DBT_5TONE_PROPERTY ParseFiveToneProperty(byte[] data)
    {
        // 24-byte layout: parameter ID 0, online code mode 1, and online and offline code telegram
        // IDs at 2 and 3. Three 5-byte arrays follow for signal type (4–8), call list (9–13) and
        // service type (14–18). Then come a reserve byte at 19, a 2-byte decode definition at
        // 20–21 and reserve bytes at 22–23.
        DM037_V2.Model.DBT_5TONE_PROPERTY property = new DM037_V2.Model.DBT_5TONE_PROPERTY();

        int start = 0;

        property.ucParaId = data[start];
        start++;

        property.ucOnlineCodeMode = data[start];
        start++;

        property.ucOnlineCodeTelegram = data[start];
        start++;

        property.ucOfflineCodeTelegram = data[start];
        start++;

        property.ucSignalType = new byte[5];
        Array.Copy(data, start, property.ucSignalType, 0, property.ucSignalType.Length);
        // Here the offset advances by each array's Length instead of a literal, so resizing one of
        // the three 5-byte arrays shifts the later fields automatically. The fields after them
        // still use literal widths.
        start += property.ucSignalType.Length;

        property.ucCallList = new byte[5];
        Array.Copy(data, start, property.ucCallList, 0, property.ucCallList.Length);
        start += property.ucCallList.Length;

        property.ucServiceType = new byte[5];
        Array.Copy(data, start, property.ucServiceType, 0, property.ucServiceType.Length);
        start += property.ucServiceType.Length;

        property.ucReversed1 = data[start];
        start++;

        property.usDecodeDefinition = new byte[2];
        Array.Copy(data, start, property.usDecodeDefinition, 0, property.usDecodeDefinition.Length);
        start += 2;

        property.ucReversed2 = new byte[2];
        Array.Copy(data, start, property.ucReversed2, 0, property.ucReversed2.Length);


        return property;
    }




    /// <summary>
    /// 读取区 文件
    /// </summary>
    public DM037_V2.Model.DBT_ZONE ParseZone(RadioDataSet radioData, byte[] data, bool read)
    {
        // read true selects ParseZoneDeduplicated. It reads a 64-slot channel block, keeps the
        // first Limits.DBT_ZONE_MAX_CHNUM entries and rewrites repeated channel-0 entries against
        // zones already in radioData. false selects ParseZoneBasic, which reads
        // Limits.ZONE_CHANNEL_MAX_NUM entries as stored and does not look at radioData.
        if (read)
        {
            return ParseZoneDeduplicated(radioData, data);
        }
        return ParseZoneBasic(radioData, data);
    }
    /// <summary>
    /// Layout: zone ID 0, channel count 1, Limits.ZONE_CHANNEL_MAX_NUM UInt16 channel IDs from
    /// offset 2, then a 34-byte name decoded to a string by codeplugManager.DecodeUnicodeString.
    /// With N channel slots the name starts at 2 + 2N.
    /// </summary>
    public DM037_V2.Model.DBT_ZONE ParseZoneBasic(RadioDataSet radioData, byte[] data)
    {
        DM037_V2.Model.DBT_ZONE tZone = new DM037_V2.Model.DBT_ZONE();

        int start = 0;

        tZone.ucZoneId = data[start];
        start++;

        tZone.ucChNum = data[start];
        start++;

        tZone.usnChArray = new UInt16[Limits.ZONE_CHANNEL_MAX_NUM];
        byte[] b = new byte[2];
        // All slots are read whatever ucChNum says; the count is stored separately and does not
        // stop the loop.
        for (int i = 0; i < Limits.ZONE_CHANNEL_MAX_NUM; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);
            tZone.usnChArray[i] = BitConverter.ToUInt16(b, 0);
            start += 2;
        }
        // The name bytes are copied into their own 34-byte buffer before decoding, so the decoder
        // sees exactly that field and nothing past it.
        b = new byte[34];
        Array.Copy(data, start, b, 0, b.Length);
        tZone.strZoneName = codeplugManager.DecodeUnicodeString(b);

        return tZone;
    }


    /// <summary>
    /// 读取区 文件，已有区中出现过的信道0不再重复使用
    /// </summary>
    public DM037_V2.Model.DBT_ZONE ParseZoneDeduplicated(RadioDataSet radioData, byte[] data)
    {
        // First scans every channel slot of every zone that radioData.GetZones() yields, and if
        // any slot is 0, channel 0 counts as already used. While reading this zone, the first 0 is
        // kept only if 0 was not already used, and every later 0 becomes 0xFFFF. With no earlier
        // 0, stored IDs 5, 0, 0, 7 give 5, 0, 0xFFFF, 7. If an earlier zone holds 0, they give 5,
        // 0xFFFF, 0xFFFF, 7.
        bool isFind = false;
        // The scan does not stop at the first match; it visits every zone and every slot, so its
        // cost grows with the total number of slots already loaded. Only zones already in
        // radioData are checked, and this record's own entries are handled in the read loop below.
        foreach (DM037_V2.Model.DBT_ZONE zone in radioData.GetZones())
        {
            UInt16[] channels = zone.usnChArray;
            for (int j = 0; j < channels.Length; j++)
            {
                if (channels[j] == 0)
                {
                    isFind = true;
                }
            }
        }

        DM037_V2.Model.DBT_ZONE tZone = new DM037_V2.Model.DBT_ZONE();

        int start = 0;

        tZone.ucZoneId = data[start];
        start++;

        tZone.ucChNum = data[start];
        start++;

        // Slots are pre-filled with 0xFFFF, and the loop below then assigns every one of the
        // Limits.DBT_ZONE_MAX_CHNUM slots. The array length is therefore set by that limit, not by
        // ucChNum.
        tZone.usnChArray = Enumerable.Repeat((UInt16)0xFFFF, Limits.DBT_ZONE_MAX_CHNUM).ToArray();
        byte[] b = new byte[2];
        UInt16 tempId = 0;
        for (int i = 0; i < Limits.DBT_ZONE_MAX_CHNUM; i++)
        {
            b = new byte[2];
            Array.Copy(data, start, b, 0, b.Length);

            tempId = BitConverter.ToUInt16(b, 0);

            // isFind is set after the check, so the first 0 in this zone survives only when no
            // earlier zone held 0, and any second 0 is always rewritten. Reversing the check and
            // the assignment would turn the first 0 into 0xFFFF as well.
            if (tempId == 0)
            {
                if (isFind)
                {
                    tempId = 0xFFFF;
                }

                isFind = true;
            }

            tZone.usnChArray[i] = tempId;

            start += 2;
        }

        // The stored record always has 64 two-byte channel slots. Slots past
        // Limits.DBT_ZONE_MAX_CHNUM are skipped unread, so the name is found at offset 2 + 64*2 =
        // 130 and the record needs 164 bytes in all.
        start += (64 - Limits.DBT_ZONE_MAX_CHNUM) * 2;

        b = new byte[34];
        Array.Copy(data, start, b, 0, b.Length);
        // The name is decoded the same way as in ParseZoneBasic; only the channel handling
        // differs.
        tZone.strZoneName = codeplugManager.DecodeUnicodeString(b);

        return tZone;
    }




    /// <summary>
    /// 读取信道
    /// </summary>
    public DM037_V2.Model.DBT_CHANNEL ParseChannel(byte[] data, bool read)
    {
        // 96-byte layout. Channel ID is a UInt16 at 0–1, type at 2 and analog hang time at 3.
        // UInt32 RX and TX frequencies sit at 4–7 and 8–11, the scan-or-roam flag at 12 and its ID
        // at 13, and a 34-byte name at 14–47. ChannelPart1 flags are at 48, alarm ID 49, TX power
        // 50, channel access 51, UInt16 TOT 52–53, TOT rekey delay 54 and default TX type 55. A
        // 12-byte digital block (56–67) and a 28-byte analog block (68–95) close the record. read
        // only chooses how the digital block is decoded.
        DM037_V2.Model.DBT_CHANNEL tChannel = new DM037_V2.Model.DBT_CHANNEL();


        int start = 0;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        tChannel.usChId = BitConverter.ToUInt16(b, 0);
        start += 2;

        tChannel.ucChType = data[start];
        start++;
        tChannel.ucAnalogCallHangTime = data[start];
        start++;

        b = new byte[4];
        Array.Copy(data, start, b, 0, b.Length);
        tChannel.ulRxFre = BitConverter.ToUInt32(b, 0);
        start += 4;

        Array.Copy(data, start, b, 0, b.Length);
        tChannel.ulTxFre = BitConverter.ToUInt32(b, 0);
        start += 4;

        // The offset is derived rather than read: TX minus RX is computed as unsigned and then
        // cast to int. With RX 100 and TX 150 it is 50. With RX 150 and TX 100 the UInt32
        // difference wraps to 4294967246, which in an unchecked context casts to -50, so a TX
        // below RX yields a negative offset.
        tChannel.uloffSet = (int)(tChannel.ulTxFre - tChannel.ulRxFre);

        tChannel.ucIsScanOrRoam = data[start];
        start++;

        tChannel.ucScanOrRoamId = data[start];
        start++;

        // The 34-byte name is decoded to a string by codeplugManager, and the channel keeps no raw
        // copy of the name bytes.
        b = new byte[34];
        Array.Copy(data, start, b, 0, b.Length);
        tChannel.strChName = codeplugManager.DecodeUnicodeString(b);
        start += 34;


        DM037_V2.Model.ChannelPart1 channel1 = new DM037_V2.Model.ChannelPart1();
        tChannel.channelPart1 = channel1.toModel(data[start]);
        start++;

        tChannel.ucAlarmId = data[start];
        start++;
        tChannel.ueTxPowerLevel = data[start];
        start++;
        tChannel.ueChAcess = data[start];
        start++;

        b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        tChannel.usTotTime = BitConverter.ToUInt16(b, 0);
        start += 2;

        tChannel.ucTotRekeyDelayTime = data[start];
        start++;

        tChannel.ucDefTxChType = data[start];
        start++;

        // The digital block is always 12 bytes and the analog block follows at 68 in both modes,
        // so the two digital layouts must stay the same size. read true uses ReadInfoDigital106,
        // and false uses ReadInfoDigital.
        b = new byte[12];
        Array.Copy(data, start, b, 0, b.Length);
        if (read)
        {
            tChannel.tDigital = ReadInfoDigital106(b);
        }
        else
        {
            tChannel.tDigital = ReadInfoDigital(b);
        }
        start += 12;

        // The analog block is 28 bytes, but ReadInfoAnalog reads only offsets 0–26 of it, so its
        // last byte is not stored.
        b = new byte[28];
        Array.Copy(data, start, b, 0, b.Length);
        tChannel.tAnalog = ReadInfoAnalog(b);

        return tChannel;
    }

    /// <summary>
    /// Offsets are relative to the 28-byte analog slice. Signal type is at 0, property list at 1,
    /// channel band at 2, AnalogPart1 flags at 3 and the UInt16 scramble frequency at 4–5. Six
    /// single bytes follow at 6–11: squelch level, auto-reset time, call response time, receive and
    /// send subtone types, and receive signal system. Then come four UInt16 subtone codes at 12–19
    /// and seven single bytes at 20–26.
    /// </summary>
    private DM037_V2.Model.DBT_CHANNEL_ANALOG ReadInfoAnalog(byte[] data)
    {
        DM037_V2.Model.DBT_CHANNEL_ANALOG analog = new DM037_V2.Model.DBT_CHANNEL_ANALOG();
        int start = 0;

        analog.ucSignalType = data[start];
        start++;

        analog.ucPropertyList = data[start];
        start++;

        analog.ucChannelBand = data[start];
        start++;

        DM037_V2.Model.AnalogPart1 analogpart1 = new DM037_V2.Model.AnalogPart1();
        analog.analogPart1 = analogpart1.toModel(data[start]);
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        analog.usScrambleFre = BitConverter.ToUInt16(b, 0);
        start += 2;

        analog.ucSqLevel = data[start];
        start++;

        analog.ucAutoResetTime = data[start];
        start++;

        analog.ucCallRespondTime = data[start];
        start++;

        analog.ucRecvSubtoneType = data[start];
        start++;

        analog.ucSendSubtoneType = data[start];
        start++;

        analog.ucRecvSignalSys = data[start];
        start++;

        // The four subtone codes are receive analog (12–13), receive digital (14–15), send analog
        // (16–17) and send digital (18–19). All go through the buffer first used for the scramble
        // frequency.
        Array.Copy(data, start, b, 0, b.Length);
        analog.ucRecvAnalogSubtoneCode = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        analog.ucRecvDigtalSubtoneCode = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        analog.ucSendAnalogSubtoneCode = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        analog.ucSendDigtalSubtoneCode = BitConverter.ToUInt16(b, 0);
        start += 2;

        // The remaining fields are squelch receive mode 20, monitor mode 21, switch 22, auto-reset
        // mode 23, end tone type 24, plosive type 25 and analog allow mode 26.
        analog.ucSqRecvMode = data[start];
        start++;

        analog.ucSqMonitorMode = data[start];
        start++;

        analog.ucSqSwitch = data[start];
        start++;

        analog.ucAutoResetMode = data[start];
        start++;

        analog.ueEndToneType = data[start];
        start++;

        analog.uePlosiveType = data[start];
        start++;

        analog.ueAnalogAllowMode = data[start];
        start++;

        return analog;
    }

    /// <summary>
    /// Layout used when ParseChannel gets read = false: UInt16 default contact 0–1, ucCcId byte 2,
    /// select slot 3, default slot 4 and call transfer access 5. Then come a UInt16 RX group list
    /// ID at 6–7, flag bytes at 8 and 9, the encryption key ID at 10 and call priority at 11.
    /// </summary>
    private DM037_V2.Model.DBT_CHANNEL_DIGITAL ReadInfoDigital(byte[] data)
    {
        int start = 0;

        DM037_V2.Model.DBT_CHANNEL_DIGITAL digital = new DM037_V2.Model.DBT_CHANNEL_DIGITAL();

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        digital.usDefContactId = BitConverter.ToUInt16(b, 0);
        start += 2;

        digital.ucCcId = data[start];
        start++;

        digital.ucSelectSlot = data[start];
        start++;

        digital.ucDefaultSlot = data[start];
        start++;

        digital.ucCallTransAccess = data[start];
        start++;

        b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        digital.ucRxGroupListId = BitConverter.ToUInt16(b, 0); ;
        start += 2;


        // A BitArray built from one byte puts the least significant bit at index 0. In byte 8, bit
        // 0 is TDMA mode, bit 1 is data confirm and bits 2–3 are the slot calibrator. Bits 4–7 are
        // priority interrupt, auto roam, IP site connect and private-call confirm.
        byte[] bTemp = new byte[1] { data[start] };
        BitArray bit = new BitArray(bTemp);

        digital.ubTdmaModeEnable = bit[0];
        digital.ucDataConfirm = bit[1];
        bTemp = new byte[1];
        // The two calibrator bits are packed into a 2-bit BitArray and copied into a byte, which
        // CopyTo fills from the least significant bit. A flag byte of 0x0C sets bits 2 and 3 and
        // gives calibrator 3; 0x04 gives 1 and 0x08 gives 2.
        BitArray bit2 = new BitArray(2);

        bit2[0] = bit[2];
        bit2[1] = bit[3];

        bit2.CopyTo(bTemp, 0);

        digital.ueChslotCalibrator = bTemp[0];

        digital.ucPriorIntEnable = bit[4];
        digital.ucAutoRoam = bit[5];
        digital.ucIpSiteConnect = bit[6];
        digital.ucPrivateCallConfirm = bit[7];

        start++;

        // In byte 9, bit 0 is the encryption flag and bits 1–3 form the encryption type, equal to
        // (byte >> 1) & 7, so 0x0E gives 7 and 0x06 gives 3. Bit 4 is work mode, and bits 5–7 are
        // not read.
        bTemp = new byte[1] { data[start] };
        bit = new BitArray(bTemp);
        digital.ubEncrypt = bit[0];

        bTemp = new byte[1];
        bit2 = new BitArray(3);

        bit2[0] = bit[1];
        bit2[1] = bit[2];
        bit2[2] = bit[3];

        bit2.CopyTo(bTemp, 0);
        digital.ueEncryptType = bTemp[0];

        digital.ueWorkMode = bit[4];


        start++;

        // The key ID at 10 and the call priority at 11 are plain bytes.
        digital.ucEncryptKeyId = data[start];
        start++;
        digital.ueCallPriority = data[start];


        return digital;
    }
    /// <summary>
    /// Layout used when read = true. Offsets 0–5 match ReadInfoDigital, but byte 6 is a flag byte
    /// and the RX group list ID is a single byte at 7. Byte 11 holds a channel compatible mode
    /// instead of call priority, and work mode moves from bit 4 of byte 9 to bit 1 of byte 6.
    /// </summary>
    private DM037_V2.Model.DBT_CHANNEL_DIGITAL ReadInfoDigital106(byte[] data)
    {
        int start = 0;

        DM037_V2.Model.DBT_CHANNEL_DIGITAL digital = new DM037_V2.Model.DBT_CHANNEL_DIGITAL();


        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        digital.usDefContactId = BitConverter.ToUInt16(b, 0);
        start += 2;

        digital.ucCcId = data[start];
        start++;

        digital.ucSelectSlot = data[start];
        start++;

        digital.ucDefaultSlot = data[start];
        start++;

        digital.ucCallTransAccess = data[start];
        start++;

        // In byte 6, bit 0 is not read. Bits 1–7 are work mode, auto roam, IP site connect,
        // priority interrupt encode, priority interrupt decode, reliable priority interrupt and
        // private-call confirm.
        byte[] bTemp = new byte[1] { data[start] };
        BitArray bit = new BitArray(bTemp);

        digital.ueWorkMode = bit[1];
        digital.ucAutoRoam = bit[2];
        digital.ucIpSiteConnect = bit[3];
        digital.ucPriorIntEncode = bit[4];
        digital.ucPriorIntDecode = bit[5];
        digital.ucReliablePriorInt = bit[6];
        digital.ucPrivateCallConfirm = bit[7];

        start++;

        // Because the ID here is one byte, group list IDs above 255 cannot come from this layout,
        // whereas ReadInfoDigital reads them as UInt16.
        digital.ucRxGroupListId = data[start];
        start++;

        // Byte 8 keeps ReadInfoDigital's bits 0–3 (TDMA, data confirm and the 2-bit calibrator).
        // Here bits 4–6 are single-frequency repeater, group-net visibility and voice-frame check,
        // and bit 7 is not read.
        bTemp = new byte[1] { data[start] };
        bit = new BitArray(bTemp);

        digital.ubTdmaModeEnable = bit[0];
        digital.ucDataConfirm = bit[1];

        bTemp = new byte[1];
        BitArray bit2 = new BitArray(2);
        bit2[0] = bit[2];
        bit2[1] = bit[3];
        bit2.CopyTo(bTemp, 0);
        digital.ueChslotCalibrator = bTemp[0];

        digital.ubSingleFreqReapter = bit[4];
        digital.ubGroupNetVisible = bit[5];
        digital.ubVoiceFrameCheck = bit[6];

        start++;

        // Byte 9 decodes the encryption flag and the 3-bit type as in ReadInfoDigital, but here
        // bit 4 is multi-key decrypt and bit 5 is random-key encrypt. For example, 0x33 gives
        // encrypt true, type 1, multi-key true and random key true.
        bTemp = new byte[1] { data[start] };
        bit = new BitArray(bTemp);
        digital.ubEncrypt = bit[0];

        bTemp = new byte[1];
        BitArray bit3 = new BitArray(3);

        bit3[0] = bit[1];
        bit3[1] = bit[2];
        bit3[2] = bit[3];

        bit3.CopyTo(bTemp, 0);
        digital.ueEncryptType = bTemp[0];

        digital.ubDecryptMultiKey = bit[4];
        digital.ubEncryptRandomKey = bit[5];

        start++;

        digital.ucEncryptKeyId = data[start];
        start++;

        digital.ueChCompatibleMode = data[start];

        return digital;
    }

    /// <summary>
    /// 46-byte layout: UInt16 contact ID 0–1, UInt16 sort ID 2–3, an 8-byte phone ID at 4–11 and a
    /// 34-byte name at 12–45. The phone ID becomes a trimmed hex string through
    /// codeplugManager.BytesToTrimmedHex, and the name is decoded to a string. The model comes from
    /// the DM037_V2_Model namespace, not DM037_V2.Model.
    /// </summary>
    public DM037_V2_Model.DBT_PCONTACT ParsePersonalContact(byte[] data)
    {
        DM037_V2_Model.DBT_PCONTACT contact = new DM037_V2_Model.DBT_PCONTACT();

        int start = 0;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        contact.usContactId = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        contact.usSortId = BitConverter.ToUInt16(b, 0);
        start += 2;

        b = new byte[8];
        Array.Copy(data, start, b, 0, b.Length);
        contact.ucnPhoneID = codeplugManager.BytesToTrimmedHex(b);
        // When the hex conversion yields an empty string, a text from StringLoader.Lookup is
        // stored instead, so ucnPhoneID is not left empty in that case.
        if (contact.ucnPhoneID == string.Empty)
        {
            contact.ucnPhoneID = StringLoader.Lookup(-1786519091);
        }
        start += 8;

        b = new byte[34];
        Array.Copy(data, start, b, 0, b.Length);
        contact.strName = codeplugManager.DecodeUnicodeString(b);
        start += 34;


        return contact;
    }

    /// <summary>
    /// 读取班组通话 配置
    /// </summary>
    public DM037_V2_Model.DBT_PATROL_SYS ParsePatrolSystem(byte[] data)
    {
        // 72-byte layout. A UInt32 response timeout is at 0–3, hour and minute difference at 4–5,
        // time-zone ID 6, GMT standard 7, alarm 8 and alarm type 9. Then come a UInt16 call
        // contact at 10–11, send times 12, auto-start monitor 13, auto-start tracking time 14 and
        // tracking monitor 15. A UInt16 tracking interval sits at 16–17 and a UInt16 minimum
        // distance at 18–19, followed by PartrolPart1 flags 20, channel 21, two skipped bytes at
        // 22–23 and six UInt64 values at 24–71.
        DM037_V2_Model.DBT_PATROL_SYS teamDeviceConfigInfo = new DM037_V2_Model.DBT_PATROL_SYS();

        int start = 0;

        // The buffer starts at four bytes for the UInt32 timeout, shrinks to two for the UInt16
        // fields and grows to eight for the UInt64 data-channel values. Each Array.Copy takes
        // exactly that width.
        byte[] b = new byte[4];
        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucResTimeout = BitConverter.ToUInt32(b, 0);
        start += 4;

        teamDeviceConfigInfo.ucClockDifference = data[start];
        start++;

        teamDeviceConfigInfo.ucMinuteDifference = data[start];
        start++;

        teamDeviceConfigInfo.ucTimeZoneID = data[start];
        start++;

        teamDeviceConfigInfo.ucGMTStandard = data[start];
        start++;

        teamDeviceConfigInfo.ucAlarm = data[start];
        start++;

        teamDeviceConfigInfo.ucAlarmType = data[start];
        start++;

        b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucCallContact = BitConverter.ToUInt16(b, 0);
        start += 2;

        teamDeviceConfigInfo.ucSendTimes = data[start];
        start++;

        teamDeviceConfigInfo.ucAutoStartMonitor = data[start];
        start++;

        teamDeviceConfigInfo.ucAutoStartTrackingTime = data[start];
        start++;

        teamDeviceConfigInfo.ucTrackingMonitor = data[start];
        start++;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucTrackingInterval = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucMinDistance = BitConverter.ToUInt16(b, 0);
        start += 2;

        DM037_V2_Model.PartrolPart1 partrol1 = new DM037_V2_Model.PartrolPart1();
        teamDeviceConfigInfo.PartrolPart1 = partrol1.toModel(data[start]);
        start++;

        teamDeviceConfigInfo.ucChannel = data[start];
        start++;

        // Bytes 22–23 are skipped unread, which places the six 8-byte values at 24, 32, 40, 48, 56
        // and 64.
        start += 2;

        b = new byte[8];
        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucDataChannel0 = BitConverter.ToUInt64(b, 0);
        start += 8;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucDataChannel1 = BitConverter.ToUInt64(b, 0);
        start += 8;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucDataChannel2 = BitConverter.ToUInt64(b, 0);
        start += 8;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucDataChannel3 = BitConverter.ToUInt64(b, 0);
        start += 8;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucDataChannel4 = BitConverter.ToUInt64(b, 0);
        start += 8;

        Array.Copy(data, start, b, 0, b.Length);
        teamDeviceConfigInfo.ucDataChannel5 = BitConverter.ToUInt64(b, 0);
        start += 8;

        return teamDeviceConfigInfo;

    }

    /// <summary>
    /// 读取蓝牙配置
    /// </summary>
    public DM037_V2.Model.DBT_BLUETOOTH ParseBluetooth(byte[] data)
    {
        // Reads one mode byte at offset 0. Extra bytes are ignored, and an empty array raises
        // IndexOutOfRangeException.
        DM037_V2.Model.DBT_BLUETOOTH dbt_bluetooth = new DM037_V2.Model.DBT_BLUETOOTH();
        int start = 0;

        dbt_bluetooth.Mode = data[start];
        start++;

        return dbt_bluetooth;
    }

    /// <summary>
    /// 读取COMM公共数据 文件
    /// </summary>
    public DM037_V2.Model.DBT_COMMData ParseCommData(byte[] data)
    {
        // An 8-byte header of table ID 0, operation type 1, UInt16 total item count 2–3, UInt16
        // item size 4–5 and UInt16 current start index 6–7 is followed by the item data.
        DM037_V2.Model.DBT_COMMData commData = new DM037_V2.Model.DBT_COMMData();
        int start = 0;
        commData.ucTableId = data[start];
        start++;

        commData.ucOptType = data[start];
        start++;

        byte[] b = new byte[2];
        Array.Copy(data, start, b, 0, b.Length);
        commData.usItemTotalNum = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        commData.usItemSize = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        commData.usCurItemStartIndex = BitConverter.ToUInt16(b, 0);
        start += 2;

        // Operation type 3 gets a new 2-byte array that is not filled from the input, so it holds
        // zeros and nothing past the header is read. Any other type copies itemSize × itemTotal
        // bytes from offset 8. For size 44 and total 3 that is 132 bytes, which needs 140 bytes in
        // all, and a zero count gives an empty array.
        if (commData.ucOptType == 3)
        {
            commData.ucnData = new byte[2];
        }
        else
        {
            commData.ucnData = new byte[commData.usItemSize * commData.usItemTotalNum];
            Array.Copy(data, start, commData.ucnData, 0, commData.ucnData.Length);
        }

        return commData;
    }

    /// <summary>
    /// 读取公共文件(COMM)
    /// </summary>
    public DM037_V2.Model.DBT_COMMCMD ParseCommCommand(byte[] data)
    {
        // An 8-byte header of UInt16 frame prefix 0–1, UInt16 CRC result 2–3, command byte 4,
        // encryption mode byte 5 and UInt16 parameter length 6–7 is followed by usParaLen
        // parameter bytes from offset 8. The prefix and CRC are stored as read, and this method
        // compares neither against anything.
        DM037_V2.Model.DBT_COMMCMD dbt_commCmd = new DM037_V2.Model.DBT_COMMCMD();

        int start = 0;
        byte[] b = new byte[2];

        Array.Copy(data, start, b, 0, b.Length);
        dbt_commCmd.usFramePrefix = BitConverter.ToUInt16(b, 0);
        start += 2;

        Array.Copy(data, start, b, 0, b.Length);
        dbt_commCmd.usCrcResult = BitConverter.ToUInt16(b, 0);
        start += 2;


        dbt_commCmd.ucCpsCmd = data[start];
        start++;

        dbt_commCmd.ucEncyptMode = data[start];
        start++;


        Array.Copy(data, start, b, 0, b.Length);
        dbt_commCmd.usParaLen = BitConverter.ToUInt16(b, 0);
        start += 2;

        // The parameter array length comes from the header, not from data.Length. For usParaLen 10
        // the input must be at least 18 bytes, extra trailing bytes are ignored, and a length of
        // zero gives an empty array.
        dbt_commCmd.ucnPara = new byte[dbt_commCmd.usParaLen];
        Array.Copy(data, start, dbt_commCmd.ucnPara, 0, dbt_commCmd.ucnPara.Length);

        return dbt_commCmd;
    }

    /// <summary>
    /// 读取频率校准配置
    /// </summary>
    /// <param name="data">数据块</param>
    /// <param name="freqNum">频点个数</param>
    /// <param name="freqStructSize">每个频点的结构大小</param>
    public IList<DM037_V2.Model.FM_PARA_T> ParseFrequencyList(byte[] data, int freqNum, int freqStructSize)
    {
        // Treats data as freqNum consecutive records of freqStructSize bytes. Record i starts at i
        // × freqStructSize and supplies a UInt32 frequency from its bytes 0–3 and a UInt16
        // parameter from bytes 4–5. Bytes from 6 onward in each record are ignored, so
        // freqStructSize must be at least 6. For size 8 and count 3, records are read at 0, 8 and
        // 16, and 24 bytes are needed.
        byte[] temp;
        byte[] b;
        int i;
        IList<DM037_V2.Model.FM_PARA_T> fmModelList = new List<DM037_V2.Model.FM_PARA_T>();

        DM037_V2.Model.FM_PARA_T fmModel = new DM037_V2.Model.FM_PARA_T();

        // 逐段读取频率配置
        temp = new byte[freqStructSize];

        b = null;
        // A freqNum of 0 or less skips the loop and returns an empty list. Otherwise entries are
        // added in record order, each as a separate FM_PARA_T created inside the loop.
        for (i = 0; i < freqNum; i++)
        {
            temp = new byte[freqStructSize];
            Array.Copy(data, i * freqStructSize, temp, 0, temp.Length);
            fmModel = new DM037_V2.Model.FM_PARA_T();

            b = new byte[4];
            Array.Copy(temp, 0, b, 0, b.Length);

            fmModel.ulFreq = BitConverter.ToUInt32(b, 0);

            b = new byte[2];
            Array.Copy(temp, 4, b, 0, b.Length);
            fmModel.usParaValue = BitConverter.ToUInt16(b, 0);

            fmModelList.Add(fmModel);
        }
        return fmModelList;
    }

    /// <summary>
    /// 读取固件升级文件的块数据模型
    /// </summary>
    /// <param name="data">数据块</param>
    public DM037_V2.Model.FileBlockModel ParseFileBlock(byte[] data)
    {
        // An 8-byte header of UInt16 block size 0–1, two raw reserve bytes 2–3 and UInt32 offset
        // 4–7 is followed by ucBlockSize data bytes from offset 8. A block size of 256 needs at
        // least 264 bytes of input. Trailing bytes are ignored, and a size of 0 gives an empty
        // data array.
        DM037_V2.Model.FileBlockModel fileBlock = new DM037_V2.Model.FileBlockModel();
        int start = 0;

        byte[] temp = new byte[2];
        Array.Copy(data, start, temp, 0, temp.Length);
        fileBlock.ucBlockSize = BitConverter.ToUInt16(temp, 0);
        start += 2;

        temp = new byte[2];
        Array.Copy(data, start, temp, 0, temp.Length);
        // The reserve bytes are kept in their own 2-byte array. The next read allocates a new
        // buffer instead of reusing this one, so the model's reserve array is not overwritten by
        // the offset bytes.
        fileBlock.ucReserve = temp;
        start += 2;

        temp = new byte[4];
        Array.Copy(data, start, temp, 0, temp.Length);
        fileBlock.ucOffset = BitConverter.ToUInt32(temp, 0);
        start += 4;


        fileBlock.ucDataBlock = new byte[fileBlock.ucBlockSize];
        Array.Copy(data, start, fileBlock.ucDataBlock, 0, fileBlock.ucDataBlock.Length);
        return fileBlock;
    }




}

/*
 * Turns in-memory radio configuration records into fixed-layout byte blocks, with one public
 * method per record type. Most methods allocate a zero-filled buffer of the record's size. They
 * then move an offset n forward, writing single bytes, BitConverter numbers and whole arrays in a
 * fixed order, and return the buffer, so skipped offsets and unwritten tails stay zero.
 * BitConverter writes numbers in the machine's byte order, which is little-endian on common .NET
 * platforms. Several records have a full and a compact layout, chosen by a bool either in a
 * *Select method or inside the method itself. The only shared state is codeplugManager, and no
 * method depends on another having run first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using DM037_V2.Model;

    /// <summary>
    /// 字节流转换类
    /// </summary>
    public sealed class RadioDataSerializer
    {
        /// <summary>
        /// Shared by the zone, channel and personal-contact serializers: EncodeUnicodeFixed
        /// produces their 34-byte name fields and TryParsePaddedHexBytes turns a contact's phone ID
        /// into bytes.
        /// </summary>
        readonly CodeplugManager codeplugManager = new CodeplugManager();

        public RadioDataSerializer(){
        }
        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <returns></returns>
        public byte[] SerializeProductInfo(DBT_PRODUCT_INFO info)
        {
            // Builds the 16-byte product block. Bytes 0–7 hold the device info, 8–9 and 10–11 the
            // low and high RF frequency limits, and 12–15 one byte each for firmware version,
            // firmware modified version, UI version and database version. Every byte is written.
            byte[] ds = new byte[16];
            byte[] temp;
            int n = 0;
            // ucnDeviceInfo is copied whole at offset 0. Only its first 8 bytes keep their place,
            // because the frequency written next starts at offset 8.
            info.ucnDeviceInfo.CopyTo(ds, n);
            n += 8;
            // The cursor moves by 2 for each frequency, so each frequency is expected to give
            // exactly two bytes from GetBytes.
            temp = BitConverter.GetBytes(info.usRfFreqLow);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(info.usRfFreqHigh);
            temp.CopyTo(ds, n);
            n += 2;
            // fwVer and uiVer are objects that pack into one byte through their toByte method. The
            // two other version bytes are stored as they are.
            ds[n] = info.fwVer.toByte();
            n ++;
            ds[n] = info.usFwModifiedVer;
            n++;
            ds[n] = info.uiVer.toByte();
            n++;
            ds[n] = info.usDataBaseVer;
            return ds ;
        }
        /// <summary>
        /// 获取设备序列号信息
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public byte[] SerializeIdentityInfo(DBT_IDENTITY_INFO info)
        {
            // Produces a 160-byte identity block with the serial number at 0–15, the zone cipher
            // text at 16–31 and the zone signature from 32. The signature may take up to 128 bytes
            // before CopyTo runs past the buffer and throws. Whatever the three arrays leave
            // uncovered stays zero.
            byte[] ds = new byte[160];
            int n = 0;
            info.ucnSerialNumber.CopyTo(ds, n);
            n += 16;
            info.ucnZoneCipherText.CopyTo(ds, n);
            n += 16;            
            info.ucnZoneSignature.CopyTo(ds, n);
            
            return ds;
        }
       /// <summary>
       /// 主菜单信息
       /// </summary>
       /// <param name="data"></param>
       /// <param name="flag"></param>
       /// <returns></returns>
        public byte[] SerializeGsSelect(DBT_GS data, bool flag)
        {
            // true gives the 68-byte compact layout with no clock section. false gives the 80-byte
            // layout, which appends a timestamp and the time-zone bytes.
            if (flag)
            {
                return SerializeGsCompact(data);
            }
            else
            {
                return SerializeGs(data);
            }
        }
        /// <summary>
        /// 主菜单信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeGs(DBT_GS data) 
{
        // Layout of the 80-byte block: name 0–33, power-on password 34–40, error-count threshold
        // 41, packed GsPart1 42, power-save delay 43, language 44, VOX level 45, VOX delay 46–47,
        // low-battery time 48–49. Four preset groups (zone, reserve, two-byte channel) follow at
        // 50, 54, 58 and 62, then packed GsPart2 at 66, reserve 67 and the clock section from 68.
        // Byte 79 is never written.
        byte[] ds=new byte[80] ;
        byte[] temp ;
        int n=0;
        // strDeviceName is already a byte array here. It goes into the 34-byte slot at offset 0,
        // and the password starts at 34.
        data.strDeviceName.CopyTo(ds, n);
        n+=34;
        data.ucPowerOnPwd.CopyTo(ds, n);
        n +=7 ;
        ds[n]=data.ucPowerOnPwdErrCntThr;
        n++;
        ds[n] = data.GsPart1.toByte();		
        n ++;
        ds[n] =data.ucPowerSaveDelayTime;
        n++;
        // ueLanguageType is cast to byte in the default unchecked context, so only the low 8 bits
        // of its value are stored.
        ds[n]=(byte)data.ueLanguageType;
        n++;
        ds[n]=data.ucVoxLevel;
        n ++;
        temp=BitConverter.GetBytes(data.usVoxDelayTime );
        temp.CopyTo(ds, n);
        n += 2;
        // Each preset group is one zone byte, one reserve byte and a channel. Array.Copy copies
        // the whole GetBytes result, so the channel value must give exactly the two bytes the
        // cursor skips.
        temp=new byte[2];
        temp =BitConverter.GetBytes(data.usLowBatteryTime);
        temp.CopyTo(ds, n);
        n +=2;
        ds[n]=data.ucPresetZone1;
        n++;
        ds[n]=data.ucReserve2;
        n++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel1);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;
        ds[n]=data.ucPresetZone2;
        n++;
        ds[n]=data.ucReserve3;
        n ++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel2);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;
        ds[n]=data.ucPresetZone3;
        n ++;
        ds[n]=data.ucReserve4;
        n++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel3);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;
        ds[n]=data.ucPresetZone4;
        n++;
        ds[n]=data.ucReserve5;
        n++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel4);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;	
        ds[n] = data.GsPart2.toByte();		
        n ++;
        ds[n]=data.ucReserve6;
        n++;
        
        // The timestamp comes from ChannelListProvider.GetZoneTime, given the clock-hour offset,
        // minute offset and GMT standard. The same three values are also stored raw at 75–77.
        ChannelListProvider c = new ChannelListProvider();
        DateTime date = c.GetZoneTime ((( int)data.ucClockDiffenrence),((int)data.ucMinuteDiffenrence),((int)data.ucGMTStandard ));
        // DateTime.Year is an int, so GetBytes yields four bytes. Only the first two are copied to
        // 68–69, which on a little-endian machine are the low 16 bits of the year.
        temp = BitConverter.GetBytes(date.Year);
        Array.Copy(temp, 0, ds, n, 2);
        n += 2;
        // Month, day, hour, minute and second each fit in one byte and fill offsets 70 through 74.
        ds[n] = (byte)date.Month;
        n++;
        ds[n] =(byte)date.Day;
        n++;
        ds[n] = (byte)date.Hour;
        n++;
        ds[n] = (byte)date.Minute;
        n++;
        ds[n] = (byte)date.Second;
        n++;
        // GMT standard, clock difference, minute difference and time-zone ID occupy 75–78. The
        // time-zone ID is the last write in the buffer.
        ds[n] = data.ucGMTStandard;
        n++;
        ds[n] = data.ucClockDiffenrence;
        n++;
        ds[n] = data.ucMinuteDiffenrence;
        n++;
        ds[n] = data.ucTimeZoneID;
		
		return ds;
    }
        /// <summary>
        /// GS协议解析
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeGsCompact(DBT_GS data)
{
        // Uses the same field order and offsets as SerializeGs for bytes 0–66. The buffer is 68
        // bytes and stops after GsPart2, so byte 67 stays zero and neither reserve 6 nor the clock
        // section is written.
        byte[] ds=new byte[68 ] ;
        byte[] temp ;
        int n=0;
        data.strDeviceName.CopyTo(ds, n);
        n+=34;
        data.ucPowerOnPwd.CopyTo(ds, n);
        n +=7 ;
        ds[n]=data.ucPowerOnPwdErrCntThr;
        n++;
        ds[n] = data.GsPart1.toByte();		
        n ++;
        ds[n] =data.ucPowerSaveDelayTime;
        n++;
        ds[n]=(byte)data.ueLanguageType;
        n++;
        ds[n]=data.ucVoxLevel;
        n ++;
        temp=BitConverter.GetBytes(data.usVoxDelayTime );
        temp.CopyTo(ds, n);
        n += 2;
        temp=new byte[2];
        temp =BitConverter.GetBytes(data.usLowBatteryTime);
        temp.CopyTo(ds, n);
        n +=2;
        ds[n]=data.ucPresetZone1;
        n++;
        ds[n]=data.ucReserve2;
        n++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel1);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;
        ds[n]=data.ucPresetZone2;
        n++;
        ds[n]=data.ucReserve3;
        n ++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel2);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;
        ds[n]=data.ucPresetZone3;
        n ++;
        ds[n]=data.ucReserve4;
        n++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel3);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;
        ds[n]=data.ucPresetZone4;
        n++;
        ds[n]=data.ucReserve5;
        n++;
        temp=new byte [2];
        temp =BitConverter.GetBytes(data.ucPresetChannel4);
        Array.Copy (temp, 0, ds,n , temp.Length);
        n += 2;	
        ds[n] = data.GsPart2.toByte();		
        n ++;
		
		return ds;
}
        #region UI提示参数
        /// <summary>
        /// 获取UI提示参数数据
        /// </summary>
        /// <returns></returns>
        public byte[] SerializeUiPrompt(DBT_UI_PROMPT data)
        {
            // Fills all 28 bytes in order. Packed UiPrompt1 and UiPrompt2 take 0–1, alert count
            // and speaker 2–3, thirteen volume bytes 4–16, and system voice, speed level and
            // backlight 17–19. UiPrompt3 and UiPrompt4 take 20–21, covert mode 22, UiPrompt5 23,
            // the auto key-lock pair 24–25, and UiPrompt6 and UiPrompt7 26–27.
            byte[] ds = new byte[28];
            int n = 0;

            // Each UiPromptN value packs a group of settings into one byte through toByte. The
            // volumes and times between them are plain bytes.
            ds[n] = data.UiPrompt1.toByte();
            n++;
            ds[n] = data.UiPrompt2.toByte();
            n++;
            ds[n] = data.ucCallAlertCnt;
            n++;
            ds[n] = data.ucSelectSpeaker;
            n++;
            ds[n] = data.ucCallOutVol;
            n++;
            ds[n] = data.ucVoiceEndVol;
            n++;
            ds[n] = data.ucPrivateCallVol;
            n++;
            ds[n] = data.ucGroupCallVol;
            n++;
            ds[n] = data.ucCallEndVol;
            n++;
            ds[n] = data.ucSmsVol;
            n++;
            ds[n] = data.ucCallAlerVol;
            n++;
            ds[n] = data.ucPriorChannelVol;
            n++;
            ds[n] = data.ucSignalingSideVol;
            n++;
            ds[n] = data.ucButtonVol;
            n++;
            ds[n] = data.ucAlarmVol;
            n++;
            ds[n] = data.ucLowBatteryVol;
            n++;
            ds[n] = data.ucPowerOnOffVol;
            n++;

            ds[n] = data.ucSYSVoiceInd;
            n++;
            ds[n] = data.ucSpeedLevel;
            n++;
            ds[n] = data.ucBacklightTime;
            n++;

            ds[n] = data.UiPrompt3.toByte();
            n++;
            ds[n] = data.UiPrompt4.toByte();
            n++;

            ds[n] = data.ucCovertMode;
            n++;

            ds[n] = data.UiPrompt5.toByte();
            n++;

            ds[n] = data.ucAutoKeyLock;
            n++;
            ds[n] = data.ucAutoKeyLockDelayTime;
            n++;
           
            ds[n] = data.UiPrompt6.toByte();
            n++;
            ds[n] = data.UiPrompt7.toByte();
            return ds;
        }
        #endregion
        #region 按键功能
        /// <summary>
        /// 按键协议
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public byte[] SerializeButtonSelect(DBT_BUTTON data,bool flag) 
        {
            // true selects the 160-byte layout with 17 one-touch entries, false the 60-byte layout
            // with 5. data.tnOneTouch must hold at least as many entries as the chosen layout
            // reads.
            if (flag)
            {
                return SerializeButtonCompact(data);
            }
            else
            {
                return SerializeButton(data);
            }
        }
        /// <summary>
        /// 按键功能进行解析
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeButton(DBT_BUTTON data)
        {
            // Layout of the 60-byte block: long-press duration 0–1, then eighteen key-action bytes
            // at 2–19 (short then long press for F1–F5, confirm, backward, dial and handoff). Five
            // 8-byte one-touch entries follow at 20, 28, 36, 44 and 52 and end exactly at 60.
            byte[] ds = new byte[60];
            int n = 0;
            byte[] temp;
            temp = BitConverter.GetBytes(data.usLongPressDuration);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucF1ShortPress;
            n++;
            ds[n] = data.ucF1LongPress;
            n++;
            ds[n] = data.ucF2ShortPress;
            n++;
            ds[n] = data.ucF2LongPress;
            n++;
            ds[n] = data.ucF3ShortPress;
            n++;
            ds[n] = data.ucF3LongPress;
            n++;
            ds[n] = data.ucF4ShortPress;
            n++;
            ds[n] = data.ucF4LongPress;
            n++;
            ds[n] = data.ucF5ShortPress;
            n++;
            ds[n] = data.ucF5LongPress;
            n++;
            ds[n] = data.ucConfirmKeyShortPress;
            n++;
            ds[n] = data.ucConfirmKeyLongPress;
            n++;
            ds[n] = data.ucBackwardKeyShortPress;
            n++;
            ds[n] = data.ucBackwardKeyLongPress;
            n++;
            ds[n] = data.ucDialKeyShortPress;
            n++;
            ds[n] = data.ucDialKeyLongPress;
            n++;
            ds[n] = data.ucHandoffKeyShortPress;
            n++;
            ds[n] = data.ucHandoffKeyLongPress;
            n++;
            int i;
            // Each one-touch entry is built in its own 8-byte array and then copied into ds at the
            // cursor. The entry holds the contact ID at 0–1, call mode at 2, call type at 3,
            // preset SMS ID at 4 and ucReserve from 5.
            DB_ONE_TOUCH_ACCESS_NUM temArray = new DB_ONE_TOUCH_ACCESS_NUM();
            byte[] temp1 = new byte[8];
            for (i = 0; i < 5; i++)
            {
                temp1 = new byte[8];
                temArray = data.tnOneTouch[i];
                temp = BitConverter.GetBytes(temArray.usDstDContackId);
                temp.CopyTo(temp1, 0);
                temp1[2] = temArray.ucCallMode;
                temp1[3] = temArray.ucCallType;
                temp1[4] = temArray.ucPresetSmsId;
                // ucReserve starts at offset 5 of the entry, so it can hold at most 3 bytes before
                // CopyTo throws.
                temArray.ucReserve.CopyTo(temp1, 5);
                temp1.CopyTo(ds, n);
                n += 8;
            }
            return ds;
        }

        /// <summary>
        /// 按键功能 GT场合
        /// </summary>
        /// <param name="data">按键功能实体</param>
        /// <returns></returns>
        public byte[] SerializeButtonCompact(DBT_BUTTON data)
        {
            // Compact key layout, 160 bytes: long-press duration 0–1, emergency-exit duration 2–3,
            // default keypad input 4, default knob function 5, then the same eighteen key bytes at
            // 6–23. Seventeen 8-byte one-touch entries run from 24 to 159, since 24 + 17 × 8 =
            // 160.
            byte[] ds = new byte[160];
            int n = 0;
            byte[] temp;
            temp = BitConverter.GetBytes(data.usLongPressDuration);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usEmerExitDuration );
            temp.CopyTo(ds, n);
            n += 2;
            
            ds[n] = data.ucDefKeyPadInput;
            n++;
            ds[n] = data.ucDefKnobFunction;
            n++;
            ds[n] = data.ucF1ShortPress;
            n++;
            ds[n] = data.ucF1LongPress;
            n++;
            ds[n] = data.ucF2ShortPress;
            n++;
            ds[n] = data.ucF2LongPress;
            n++;
            ds[n] = data.ucF3ShortPress;
            n++;
            ds[n] = data.ucF3LongPress;
            n++;
            ds[n] = data.ucF4ShortPress;
            n++;
            ds[n] = data.ucF4LongPress;
            n++;
            ds[n] = data.ucF5ShortPress;
            n++;
            ds[n] = data.ucF5LongPress;
            n++;
            ds[n] = data.ucConfirmKeyShortPress;
            n++;
            ds[n] = data.ucConfirmKeyLongPress;
            n++;
            ds[n] = data.ucBackwardKeyShortPress;
            n++;
            ds[n] = data.ucBackwardKeyLongPress;
            n++;
            ds[n] = data.ucDialKeyShortPress;
            n++;
            ds[n] = data.ucDialKeyLongPress;
            n++;
            ds[n] = data.ucHandoffKeyShortPress;
            n++;
            ds[n] = data.ucHandoffKeyLongPress;
            n++;
            int i;
            DB_ONE_TOUCH_ACCESS_NUM temArray = new DB_ONE_TOUCH_ACCESS_NUM();
            byte[] temp1 = new byte[8];
            // Unlike the 60-byte layout, ucReserve is not copied here, so bytes 5–7 of every entry
            // stay zero.
            for (i = 0; i < 17; i++)
            {                
                temp1 = new byte[8];                
                temArray = data.tnOneTouch[i];
                temp = BitConverter.GetBytes(temArray.usDstDContackId);
                temp.CopyTo(temp1, 0);
                temp1[2] = temArray.ucCallMode;
                temp1[3] = temArray.ucCallType;
                temp1[4] = temArray.ucPresetSmsId;
                temp1.CopyTo(ds, n);
                n += 8;
            }
            return ds;
        }
        #endregion
        #region 菜单
        /// <summary>
        /// 菜单可见性
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
public byte[] SerializeMenu(DBT_MENU data,bool flag) 
{
        // Fills all 32 bytes: hold time and settings visibility at 0–1, then packed menu parts
        // interleaved with single visibility bytes, and ucReserve at 31. The flag changes exactly
        // two bytes. Offset 6 uses menuPart5.toByteR instead of toByte, and offset 30 takes
        // menuPart21 instead of menuPart20.
        byte[] ds=new byte[32];
        int n=0;
        // usMenuHoldTime is stored in the single byte at offset 0.
        ds[n]=data.usMenuHoldTime;
        n++;
        ds[n] = data.ucSettingVisible;
        n++;

        ds[n] = data.menuPart1.toByte();		
        n ++;
        ds[n] = data.menuPart2.toByte();		
        n ++;
        ds[n] = data.menuPart3.toByte();		
        n ++;
        ds[n] = data.menuPart4.toByte();		
        n ++;
        if (flag)
        {
            ds[n] = data.menuPart5.toByteR();
        }
        else 
        {
            ds[n] = data.menuPart5.toByte();
        }
        n ++;
        ds[n] = data.ucZoneVisible;
        n++;

        ds[n] = data.menuPart6.toByte();		
        n ++;
        ds[n] = data.menuPart7.toByte();		
        n ++;
        ds[n] = data.ucAccessory;
        n++;
        ds[n] = data.menuPart8.toByte();
        n ++;
        ds[n] = data.menuPart9.toByte();
        n ++;
        ds[n] = data.menuPart10.toByte();
        n ++;
        ds[n] = data.ucContactVisible;
        n++;
        ds[n] = data.ucFrequentContactVisible;
        n++;

        ds[n] = data.menuPart11.toByte();		
        n ++;
        ds[n] = data.ucContactListVisible;
        n++;
        ds[n] = data.menuPart12.toByte();		
        n ++;
        ds[n] = data.ucContactAddVisible;
        n++;
        ds[n] = data.menuPart13.toByte();		
        n ++;
        ds[n] = data.menuPart14.toByte();		
        n ++;
        ds[n] = data.menuPart15.toByte();		
        n ++;
        ds[n] = data.menuPart16.toByte();		
        n ++;
        ds[n] = data.uc2ToneContactVisible;		
        n ++;
        ds[n] = data.menuPart17.toByte();		
        n ++;
        ds[n] = data.uc5ToneContactVisible;		
        n ++;
        ds[n] = data.menuPart18.toByte();		
        n ++;
        ds[n] = data.ubEncryptVisible;		
        n ++;
        ds[n] = data.menuPart19.toByte();		
        n ++;
        if (flag)
        {
            ds[n] = data.menuPart21.toByte();
        }
        else
        {
            ds[n] = data.menuPart20.toByte();
        }
        n ++;       
        ds[n] = data.ucReserve;
        return ds;
}

  
        #endregion


        #region GPS
        /// <summary>
        /// gps 拼包
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
public byte[] SerializeGps(DBT_GPS data)
{
        // Layout of the 45-byte GPS block. Mode, navigation, time-zone set, speed unit, update
        // duration, packed gpsPart1, PTT count and link count take 0–7, the distance gap 8–9 and
        // the day, hour, minute and second gaps 10–13. The 25-byte check command is at 14–38, the
        // data-condense flag at 39 and the four-byte control-center ID at 40–43. Byte 44 stays
        // zero.
        byte[] ds=new byte[45];
        int n=0;
        byte[] temp;
        ds[n]=data.ucGpsMode;
        n++;
        ds[n]=data.ucNavigation;
        n++;
        ds[n]=data.ucTimeZoneSet;
        n++;
        ds[n]=data.ucSpeedUnit;
        n++;
        ds[n]=data.ucGpsUpdateDuration;
        n++;
        ds[n] = data.gpsPart1.toByte();		
        n ++;
        ds[n] = data.ucPttCnt;
        n++;
        ds[n] = data.ucLinkCnt;
        n++;
        temp = BitConverter.GetBytes(data.ucDistanceGap);
        temp.CopyTo(ds, n);
        n += 2;
        ds[n] = data.ucDayGap;
        n++;
        ds[n] = data.ucHourGap;
        n++;
        ds[n] = data.ucMinGap;
        n++;
        ds[n] = data.ucSecondGap;
        n++;
        // ucnCheckCmd has a fixed 25-byte slot. A shorter array leaves the rest of the slot zero.
        data.ucnCheckCmd.CopyTo(ds, n);
        n += 25;
        ds[n] = data.ubDataCondense;
        n++;
        // The cursor is not advanced after the control-center ID because nothing follows it in
        // this layout.
        temp = BitConverter.GetBytes(data.ulCtlCenterId);
        temp.CopyTo(ds, n);
        return ds;
}
/// <summary>
/// Compact GPS layout, 48 bytes. It matches SerializeGps except that offset 1 holds ucTimeZoneId
/// instead of navigation, and navigation moves to offset 44 after the control-center ID. Bytes
/// 45–47 stay zero. Callers pick it directly, as there is no flag-driven selector for GPS.
/// </summary>
public byte[] SerializeGpsCompact(DBT_GPS data)
{
        byte[] ds=new byte[48];
        int n=0;
        byte[] temp;
        ds[n]=data.ucGpsMode;
        n++;
        ds[n] = data.ucTimeZoneId;
        n++;
        ds[n] = data.ucTimeZoneSet;
        n++;
        ds[n]=data.ucSpeedUnit;
        n++;
        ds[n]=data.ucGpsUpdateDuration;
        n++;
        ds[n] = data.gpsPart1.toByte();		
        n ++;
        ds[n] = data.ucPttCnt;
        n++;
        ds[n] = data.ucLinkCnt;
        n++;
        temp = BitConverter.GetBytes(data.ucDistanceGap);
        temp.CopyTo(ds, n);
        n += 2;
        ds[n] = data.ucDayGap;
        n++;
        ds[n] = data.ucHourGap;
        n++;
        ds[n] = data.ucMinGap;
        n++;
        ds[n] = data.ucSecondGap;
        n++;
        data.ucnCheckCmd.CopyTo(ds, n);
        n += 25;
        ds[n] = data.ubDataCondense;
        n++;
        temp = BitConverter.GetBytes(data.ulCtlCenterId);
        temp.CopyTo(ds, n);
        n += 4;
        ds[n] = data.ucNavigation;
        return ds;
}
        #endregion
        #region 巡更服务
        /// <summary>
        /// 巡更服务
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializePatrolUpdate(DBT_PATROL_UPDATE data)
        { 
        // Returns data.ucReversed itself, not a copy, so the caller and data share one array. The
        // result's length is whatever that field holds.
        byte[] bytes=new byte [20];
        bytes = data.ucReversed;
        return bytes;
        }
        #endregion  
        #region 录音
        /// <summary>
        /// 录音控制
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeVoiceRecording(DBT_VOICE_RECORDING data)
        {
            // A null content array yields null instead of a buffer, so callers must handle a
            // missing result.
            if (data.pulContent ==null )
            {
                return null;
            }
            // The buffer is the content length plus an 8-byte header: record ID at 0–3 and
            // ulContentLen at 4–7. For 100 content bytes the result is 108 bytes, with the content
            // at 8–107.
            byte[] bytes = new byte[data.pulContent.Length + 8];            
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.ulVoiceRecId);
            temp.CopyTo(bytes,n);
            n += 4;
            // ulContentLen is written as supplied and not recomputed from pulContent.Length, so
            // the two must agree for the header to describe the content.
            temp = BitConverter.GetBytes(data.ulContentLen);
            temp.CopyTo(bytes, n);
            n += 4;            
            data.pulContent.CopyTo(bytes, n);
            return bytes;
        }
        #endregion
        #region GPIO
        /// <summary>
        /// GPIO接口
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeGpio(DBT_GPIO data)
        {
            // Only the Busy, PTT and back-to-back bytes at 0–2 are written. Bytes 3–19 of the
            // 20-byte block stay zero.
            byte[] ds = new byte[20];
            int n = 0;
            ds[n] = data.Busy;
            n++;
            ds[n] = data.PTT;
            n++;
            ds[n] = data.BackToBack;
            n++;
            return ds;
        }
        #endregion
        #region 遥毙
/// <summary>
/// Concatenates nine telemetry records, each produced by its ToByteArray, at a fixed 44-byte
/// stride, giving 9 × 44 = 396 bytes. Telemetrys must hold at least nine entries.
/// </summary>
public byte[] SerializeTelemetry(DBT_TELEMETRY data)
{
       int i ;
       byte[] ds=new byte[396 ];
       int n=0;
       for (i=0;i<9 ;i++)
        {
            // Record i is placed at offset 44 × i whatever its actual length, so each ToByteArray
            // result is expected to be 44 bytes. The last one cannot exceed 44 without CopyTo
            // throwing.
            data.Telemetrys [i].ToByteArray ().CopyTo(ds, n);
            n+=44 ;
        }
        return ds;
}
        #endregion 
        #region 竖机告警
        /// <summary>
        /// 竖机告警
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeUpend(DBT_UPEND data)
        {

            // 8-byte man-down block. Enable, trigger mode, gradient, entry delay, exit delay and
            // pre-alert time occupy 0–5, and reserve bytes run from 6.
            byte[] ucnManDown = new byte[8];

            int n = 0;
            ucnManDown[n] = data.ucManDown;
            n++;
            ucnManDown[n] = data.ucTrigMode;
            n++;
            ucnManDown[n] = data.ucTrigGradient;
            n++;
            ucnManDown[n] = data.ucTrigEntryDelayTime;
            n++;
            ucnManDown[n] = data.ucTrigExitDelayTime;
            n++;
            ucnManDown[n] = data.ucManDownPreAlertTime;
            n++;
            // ucReversed starts at 6, so it can be at most 2 bytes long to fit.
            data.ucReversed.CopyTo(ucnManDown, n);

            return ucnManDown;
        }
        #endregion
        #region 单人值守
        /// <summary>
        /// 单人值守
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeWorkAlone(DBT_WORK_ALONE data)
        {
            // All four bytes are used: enable, response time, reminder time and response
            // operation, in that order.
            byte[] temByte = new byte[4];
            int n = 0;

            temByte[n] = data.ucWorkAlone;
            n++;            
            temByte[n] = data.ucWorkAloneResponseTime;
            n++;
            temByte[n] = data.ucWorkAloneReminderTime;
            n++;
            temByte[n] = data.ucWorkAloneResponseOper;
            n++;
            return temByte;
        }
        #endregion
        #region 数字告警
        /// <summary>
        /// Digital-alarm entry, 52 bytes: ten single-byte settings at 0–9, two reserve bytes at
        /// 10–11, revert channel ID at 12–13 and the 34-byte name at 14–47. The priority-call flag
        /// is at 48, and ucReserve1 runs from 49 with room for three bytes.
        /// </summary>
        public byte[] SerializeDigitalAlarm(DBT_DALARM data)
        {
            byte[] ds = new byte[52];
            int n = 0;
            ds[n] = data.ucDAlarmId;
            n++;
            ds[n] = data.ucAlarmType;
            n++;
            ds[n] = data.ucAlarmMode;
            n++;
            ds[n] = data.ucAutoCallEnable;
            n++;
            ds[n] = data.ucAlarmCallCount;
            n++;
            ds[n] = data.ucHotRecvDuration;
            n++;
            ds[n] = data.ucHotMicDuration;
            n++;
            ds[n] = data.ucImpoliteTryNum;
            n++;
            ds[n] = data.ucPoliteTryNum;
            n++;
            ds[n] = data.ucLocalBeep;
            n++;
            data.ucReserve.CopyTo(ds, n);
            n += 2;
            byte[] temp = BitConverter.GetBytes(data.usRevertChId);
            temp.CopyTo(ds, n);
            n += 2;
            data.strName.CopyTo(ds, n);
            n += 34;
            ds[n] = data.bPriorityAlarmCall;
            n++;
            data.ucReserve1.CopyTo(ds, n);
            return ds;
        }
        #endregion
        #region 值守
        /// <summary>
        /// 值守信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeAnalogAlarm(DBT_AALARM data)
        {
            // Analog-alarm entry, 56 bytes, filled to the last byte. The nine call-control bytes
            // take 0–8, reserve 9–11, revert channel 12–13 and name 14–47. Signal type, telegram,
            // duration, count, local alarm, squelch mode, background tone and ucReserve1 fill
            // 48–55. Unlike the digital entry, there is no local-beep byte at 9, but the revert
            // channel and name sit at the same offsets.
            byte[] ds = new byte[56];
            int n = 0;
            ds[n] = data.ucAAlarmId;
            n++;
            ds[n] = data.ucAlarmType;
            n++;
            ds[n] = data.ucAlarmMode;
            n++;

            ds[n] = data.ucAutoCallEnable;
            n++;
            ds[n] = data.ucAlarmCallCount;
            n++;
            ds[n] = data.ucHotRecvDuration;
            n++;
            ds[n] = data.ucHotMicDuration;
            n++;
            ds[n] = data.ucImpoliteTryNum;
            n++;
            ds[n] = data.ucPoliteTryNum;
            n++;
            data.ucReversed.CopyTo(ds, n);
            n += 3 ;
            byte[] temp = BitConverter.GetBytes(data.usRevertChId);
            temp.CopyTo(ds, n);
            n += 2;
            data.strName.CopyTo(ds, n);
            n += 34;
            ds[n] = data.ucAlarmSignalType;
            n ++;
            ds[n] = data.ucAlarmTelegram;
            n++;
            ds[n] = data.ucAlarmDuration;
            n++;
            ds[n] = data.ucAlarmCount;
            n++;
            ds[n] = data.ucLocalAlarmEnable;
            n++;
            ds[n] = data.ucAlarmSqMode;
            n++;
            ds[n] = data.ucBgToneEnable;
            n++;
           
            ds[n] = data.ucReserve1;
           
            return ds;
        }
        #endregion
        #region 扫描
        /// <summary>
        /// Two 16-bit values fill the 4-byte block: scan hold time at 0–1 and sample time at 2–3.
        /// </summary>
        public byte[] SerializeScanBasic(DBT_SCAN_BASIC data)
        {
            byte[] ds = new byte[4];
            int n = 0;
           
            byte[] temp = BitConverter.GetBytes(data.usScanHoldTime);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usScanSampleTime);
            temp.CopyTo(ds, n);
            
            return ds;
        }
        /// <summary>
        /// 扫描列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeScan(DBT_SCAN data)
        {
            // Scan-list entry, 80 bytes: ID and acknowledge flag 0–1, hold time 2–3, first and
            // second priority channel IDs 4–7, and transmit channel 8–9. Sixteen channel IDs
            // follow at 10–41, then the name at 42–75, the channel count at 76 and ucReserve from
            // 77 to the end.
            byte[] ds = new byte[80];
            int n = 0;
            ds[n] = data.ucScanId;
            n++;
            ds[n] = data.ucBeAck;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usScanHoldTime);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usFirstPriChId);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usSecondPriChId);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usTxChId);
            temp.CopyTo(ds, n);
            n += 2;
            // The loop writes all 16 slots regardless of ucChNum, so usnChArray needs at least 16
            // elements. Slots beyond the used channels are written with whatever values they hold.
            for (int i = 0; i < 16; i++)
            {
                temp = BitConverter.GetBytes(data.usnChArray[i]);
                temp.CopyTo(ds, n);                
                n += 2;
            }
            data.strName.CopyTo(ds,n);
            n += 34;
            // ucChNum is stored after the name and is not checked against the channel array.
            ds[n] = data.ucChNum;
            n++;
            data.ucReserve.CopyTo(ds, n);
            return ds;
        }
#endregion
        #region 漫游
        /// <summary>
        /// 漫游列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeRoamBasic(DBT_ROAM_BASIC data)
        {
            // The five roaming settings take bytes 0–4. ucReserve fills from 5 and can be at most
            // 3 bytes.
            byte[] ds = new byte[8];
            int n = 0;
         
            ds[n] = data.ucActiveSiteSearch;
            n++;
            ds[n] = data.ucSiteSearchTime;
            n++;
            ds[n] = data.ucRssiCheckTime;
            n++;
            ds[n] = data.ucAutoRoamSearchTime;
            n++;
            ds[n] = data.ucAutoRoamSleepTime;
            n++;
            data.ucReserve.CopyTo(ds, n);
            return ds;
        }
        /// <summary>
        /// Roam-list entry, 72 bytes: ID, RSSI threshold, channel count and reserve at 0–3, sixteen
        /// 16-bit channel IDs at 4–35, the name at 36–69 and ucReserve2 at 70–71. usnChArray needs
        /// at least 16 elements.
        /// </summary>
        public byte[] SerializeRoam(DBT_ROAM  data)
        {
            byte[] ds = new byte[72];
            int n = 0;
            ds[n] = data.ucRoamId;
            n++;
            ds[n] = data.ucRssiThreshold;
            n++;
            ds[n] = data.ucChNum;
            n++;
            ds[n] = data.ucReserve;
            n++;
            byte[] temp = new byte[2];
            for (int i = 0; i < 16; i++)
            {
                temp = BitConverter.GetBytes(data.usnChArray[i]);
                temp.CopyTo(ds, n);
                n += 2;
            }
            data.strName.CopyTo(ds, n);
            n += 34;
            data.ucReserve2.CopyTo(ds, n);
            return ds;
        }
        #endregion   
        #region  DMR
        /// <summary>
        /// DMR基本协议
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeDmrBasic(DBT_DMR_BASIC data)
        {
            // DMR basic block, 40 bytes: radio ID 0–3, repeater ID 4–7, TX preamble 8–9, and group
            // and private hang times 10–13. Remote-monitor duration is at 14, packed
            // DMR_BASICPart1 at 15, call priority at 16, packed DMR_BASICPart2 at 20, and the
            // authentication key from 24.
            byte[] ds = new byte[40];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.ulRadioId);
            temp.CopyTo(ds, n);
            n += 4;
            temp = BitConverter.GetBytes(data.ulRepeatorId);
            temp.CopyTo(ds, n);
            n += 4;
            temp = BitConverter.GetBytes(data.usTxPreambleDuration);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usTAGroupCallHangTime);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usTAPrivateCallHangTime);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucRemoteMonitorDuration;
            n++;
            ds[n] = data.DMR_BASICPart1.toByte();
            n++;
            ds[n] = data.ucCallPriorLevel;
            n++;
            // Bytes 17–19 are skipped and keep their initial zeros.
            n += 3;
            ds[n] = data.DMR_BASICPart2.toByte();
            n++;
            // Bytes 21–23 are skipped as well, which puts the key at 24. The key can take up to 16
            // bytes before the buffer ends.
            n += 3;
            // A null key is skipped instead of throwing, and the key area keeps its initial
            // contents.
            if(data.ucAuthenticationKey!=null)
                data.ucAuthenticationKey.CopyTo(ds, n);
            return ds;
        }
        /// <summary>
        /// 设置默认加密
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeDmrEncryptKey(DBT_DMR_ENCRYPT_KEY data)
        {
            // Only ubEncryptEnable is written, at offset 0. Bytes 1–3 stay zero.
            byte[] temByte = new byte[4];
            int n = 0;

            temByte[n] = data.ubEncryptEnable;
            n++;
            return temByte;
        }
        #endregion
        #region 动态组
        /// <summary>
        /// 动态组
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeDcg(DBT_DCG data)
        {
            // The size is a 36-byte header (ID, reserve and 34-byte name) plus two bytes per
            // contact slot. With N = Limits.DcgContactCount the block is 36 + 2N bytes, with
            // contacts from offset 36, so N = 10 would give 56 bytes.
            byte[] ds = new byte[36 + Limits.DcgContactCount * 2];
            int n = 0;
            ds[n] = data.ucDcgId;
            n++;
            ds[n] = data.ucReserve;
            n++;
            data.strName.CopyTo(ds, n);
            n += 34;
            byte[] bytes = new byte[2];
            // Every slot up to the limit is written, so usnContactArray must have at least
            // Limits.DcgContactCount entries.
            for (int i = 0; i < Limits.DcgContactCount; i++)
            {
                bytes = BitConverter.GetBytes(data.usnContactArray[i]);
                bytes.CopyTo(ds, n);
                n += 2;
            }
            return ds;
        }
        #endregion 
        #region DCONTACT
        /// <summary>
        /// Digital contact, 44 bytes: contact ID 0–1, sort ID 2–3, 32-bit caller ID 4–7, name 8–41,
        /// in-use byte 42 and the ubJson flag at 43.
        /// </summary>
        public byte[] SerializeDigitalContact(DBT_DCONTACT data)
        {
            byte[] ds = new byte[44];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.usContactId);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usSortId);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ulCallerId);
            temp.CopyTo(ds, n);
            n += 4;
            data.strName.CopyTo(ds, n);
            n += 34;
            ds[n] = data.ubInUse;
            n++;
            // The boolean is mapped explicitly to 0 or 1, because C# has no implicit bool-to-byte
            // conversion.
            ds[n] = data.ubJson == false ? Convert.ToByte(0) : Convert.ToByte(1);
            return ds;
        }
        #endregion
        #region 组呼网
        /// <summary>
        /// 接收组列表
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public byte[] SerializeRxGroupListSelect(DBT_RX_GROUP_LIST data,bool flag) 
        {
            // true chooses the 68-byte layout with a one-byte list ID. false chooses the 72-byte
            // layout with a two-byte ID followed by three skipped bytes.
            if (flag)
            {
                return SerializeRxGroupListCompact(data);
            }
            else
            {
                return SerializeRxGroupList(data);
            }
        }
        /// <summary>
        /// 接收组列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeRxGroupList(DBT_RX_GROUP_LIST data)
        {
            // Full layout: list ID at 0–1, bytes 2–4 left zero, group count at 5, sixteen 16-bit
            // group IDs at 6–37, and the name from 38 to the end at 71.
            byte[] ds = new byte[72];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.ucRglId);
            temp.CopyTo(ds, n);
            n += 2;
            n += 3;
            ds[n] = data.ucGroupNum;
            n++;
            temp = new byte[2];
            for (int i = 0; i < 16; i++)
            {
                temp = BitConverter.GetBytes(data.usnGroupArray[i]);
                temp.CopyTo(ds, n);                
                n += 2;
            }
            data.strName.CopyTo(ds, n);
            return ds;
        }
        /// <summary>
        /// GT解析
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeRxGroupListCompact(DBT_RX_GROUP_LIST data)
        {
            byte[] ds = new byte[68];
            int n = 0;

            byte[] temp = new byte[2];
            // The ID is masked to its low 8 bits, so 0x0102 is stored as 0x02 at offset 0. The
            // count follows at 1, the groups at 2–33 and the name at 34–67.
            ds[n] = (byte)(data.ucRglId & 0xff);
            n++;
            ds[n] = data.ucGroupNum;
            n++;
            temp = new byte[2];
            for (int i = 0; i < 16; i++)
            {
                temp = BitConverter.GetBytes(data.usnGroupArray[i]);
                temp.CopyTo(ds, n);
                n += 2;
            }
            data.strName.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #region 预置短信
        /// <summary>
        /// 预置短信
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializePresetSms(DBT_PRESET_SMS data)
        {
            // 516-byte SMS block: ID 0, reserve 1, 16-bit content length 2–3, and up to 512
            // content bytes from 4. usContentLen is written as supplied, not derived from
            // strContent.
            byte[] ds = new byte[516];
            int n = 0;
            ds[n] = data.ucSmsId;
            n++;
            ds[n] = data.ucReserve;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usContentLen);
            temp.CopyTo(ds, n);
            n += 2;
            data.strContent.CopyTo(ds, n);
            return ds;
        }
        #endregion
        #region 二中五系统
        /// <summary>
        /// 二中五呼叫属性
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeTwoToneSys(DBT_2TONE_SYS data)
        {
            // Two-tone system block, 72 bytes. ID and reserve take 0–1, then five 16-bit timing
            // values fill 2–11: pre-carrier, first, second and long tone hold, and tone spacing.
            // Name is at 12–45, polite wait 46–47, idle acknowledge 48, reserve 49 and tone
            // frequencies A–D 50–57. Three 4-byte arrays for decode type, call type and reply take
            // 58–69, and the reserve 70–71.
            byte[] ds = new byte[72];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;           
            ds[n] = data.ucReversed1;
            n++;
            byte[] temp = BitConverter.GetBytes(data.ucPreCarrierDuration);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucFirstToneHoldTime);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucSecondToneHoldTime);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucLongToneHoldTime);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucSpaceToneInterval);
            temp.CopyTo(ds, n);
            n += 2;
            data.strName.CopyTo(ds, n);
            n += 34;
            temp = BitConverter.GetBytes(data.ucPoliteWaitTime);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucIdleAckEnable;
            n++;
            ds[n] = data.ucReversed2;
            n++;
            temp = BitConverter.GetBytes(data.usToneAFre);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usToneBFre);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usToneCFre);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usToneDFre);
            temp.CopyTo(ds, n);
            n += 2;
            // These three fields are arrays copied whole, each given a 4-byte slot by the cursor.
            data.ulDecodeType.CopyTo(ds, n);
            n += 4;
            data.ulCallType.CopyTo(ds, n);
            n += 4;
            data.ulReply.CopyTo(ds, n);
            n += 4;
            data.ucReversed3.CopyTo(ds, n);
           
            return ds;
        }
        #region 二中五联系人
        /// <summary>
        /// 二中五联系人
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeTwoToneContact(DBT_2TONE_CONTACT data)
        {
            // Two-tone contact, 44 bytes: ID, sort ID, transit type and system ID at 0–3, first
            // and second tone frequencies 4–7, name 8–41 and reserve 42–43.
            byte[] ds = new byte[44];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.ucSortId;
            n++;
            ds[n] = data.ucTransitType;
            n++;
            ds[n] = data.uc2ToneSysId;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usFirstToneFre);
            temp.CopyTo(ds, n);
            n += 2;
            temp =BitConverter.GetBytes(data.usSecondToneFre);
            temp.CopyTo(ds, n);
            n += 2; 
            data.strName.CopyTo(ds, n);
            n += 34;
            data.ucReversed.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #region 二中五属性
        /// <summary>
        /// 二中五属性
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeTwoToneProperty(DBT_2TONE_PROPERTY data)
        {
            // 16-byte block: ID at 0, reserve 1–3, five signaling-type bytes 4–8, five call-list
            // bytes 9–13 and reserve 14–15.
            byte[] ds = new byte[16];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            data.ucReversed1.CopyTo(ds, n);
            n += 3;
            data.ucSignalingType.CopyTo(ds, n);
            n += 5;
            data.ucCallList.CopyTo(ds, n);
            n += 5;
            data.ucReversed2.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #endregion
        #region 五中五系统
        #region 五中五信息序列
        /// <summary>
        /// 五中五信息序列
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneCodeSeq(DBT_5TONE_CODE_SEQ data)
        {
            // 16-byte code sequence: ID and reserve 0–1, pre-carrier duration 2–3, first-tone
            // extension 4–5, eight code bytes 6–13 and reserve 14–15.
            byte[] ds = new byte[16];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.ucReversed1;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usPreCarrierDuration);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usFirstToneExt);
            temp.CopyTo(ds, n);
            n += 2;
            data.ucCodeSeq.CopyTo(ds, n);
            n += 8;
            data.ucReversed2.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #region 五中五信号配置
        /// <summary>
        /// 五中五信号配置
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneSignalConfig(DBT_5TONE_SIGNAL_CONFIG data)
        {
            // 8-byte signal configuration: sequence timeout 0–1, acknowledge wait 2 and retry
            // count 3. The carrier-detect time starts at 4, and its width follows from the
            // GetBytes overload its type selects.
            byte[] ds = new byte[8];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.ucSeqOverTime);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucWaitAckTime;
            n++;
            ds[n] = data.ucRetryCount;
            n++;
            temp = temp = BitConverter.GetBytes(data.ucCarrierDetectTime);
            temp.CopyTo(ds, n);
            return ds;
        }
        #endregion
        #region 五中五编码电报
        /// <summary>
        /// 五中五编码电报
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneCodeTelegram(DBT_5TONE_CODE_TELEGRAM data)
        {
            // 12-byte telegram: ID, system ID, three sequence references and a reserve at 0–5,
            // carrier hold time 6–7, ack-expected and retry flags 8–9, and ucReserve2 at 10–11.
            byte[] ds = new byte[12];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.uc5toneSysId;
            n++;
            ds[n] = data.ucFirstSeq;
            n++;
            ds[n] = data.ucSecondSeq;
            n++;
            ds[n] = data.ucThirdSeq;
            n++;
            ds[n] = data.ucReserve1;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usCarrierHoldTime);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucAckExpectedEnable;
            n++;
            ds[n] = data.ucRetryEnable;
            n++;
            data.ucReserve2.CopyTo(ds, n);
            return ds;
        }
        #endregion

        #region 五中五译电定义
        /// <summary>
        /// 五中五译电定义
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneDecodeDef(DBT_5TONE_DECODE_DEF data)
        {
            // 44-byte decode definition: five setting bytes at 0–4 and reserve 5–7, then three
            // 12-byte groups at 8, 20 and 32. Each group holds a sequence type, a group flag,
            // eight decode bytes and a two-byte reserve.
            byte[] ds = new byte[44];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.ucDecodeType;
            n++;
            ds[n] = data.ucAutoAckId;
            n++;
            ds[n] = data.ucAutoResetEnable;
            n++;
            ds[n] = data.ucCallAckEnable;
            n++;
            data.ucReversed0.CopyTo(ds, n);
            n += 3;
            ds[n] = data.ucSeqOneType;
            n++;
            ds[n] = data.ucGroupSeqOne;
            n++;
            data.ucDecodeSeqOne.CopyTo(ds, n);
            n += 8;
            data.ucReversed1.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucSeqTwoType;
            n++;
            ds[n] = data.ucGroupSeqTwo;
            n++;
            data.ucDecodeSeqTwo.CopyTo(ds, n);
            n += 8;
            data.ucReversed2.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucSeqThreeType;
            n++;
            ds[n] = data.ucGroupSeqThree;
            n++;
            data.ucDecodeSeqThree.CopyTo(ds, n);
            n += 8;
            data.ucReversed3.CopyTo(ds, n);
            
            return ds;
        }
        #endregion

        #region 五中五自动应答
        /// <summary>
        /// 五中五自动应答
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneAutoAck(DBT_5TONE_AUTO_ACK data)
        {
            // 8-byte auto-acknowledge block: ID 0, telegram ID 1, delay 2–3, channel-idle flag 4
            // and reserve 5–7.
            byte[] ds = new byte[8];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            
            ds[n] = data.ucAckTelegramId;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usAckDelayTime);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucChannelIdleEnable;
            n++;
            data.ucReserve.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #region 五中五系统
        /// <summary>
        /// 五中五系统
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneSys(DBT_5TONE_SYS data)
        {
            // 40-byte five-tone system, filled completely: four setting bytes at 0–3, single-tone
            // interval 4–5, duration 6, reserve 7, and a 16-entry table of 16-bit frequency codes
            // at 8–39.
            byte[] ds = new byte[40];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.ucNormalType;
            n++;
            ds[n] = data.ucRepeatCode;
            n++;
            ds[n] = data.ucGroupCallCode;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usSingleToneInterval);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucSingleToneDuration;
            n++;
            ds[n] = data.ucReversed;
            n++;
            // usNormalFreCodeTable needs at least 16 entries. 8 + 16 × 2 = 40, which ends exactly
            // at the buffer length.
            for (int i = 0; i < 16; i++)
            {
                temp = BitConverter.GetBytes(data.usNormalFreCodeTable[i]);
                temp.CopyTo(ds, n);
                n += 2;
            }
            return ds;
        }

        #region 五中五联系人
        /// <summary>
        /// 五中五联系人
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneContact(DBT_5TONE_CONTACT data)
        {
            // 44-byte contact: ID 0, sort ID 1, eight address-code bytes 2–9, and the name from 10
            // to 43.
            byte[] ds = new byte[44];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.ucSortId;
            n++;
            data.ucnAddrCode.CopyTo(ds, n);
            n += 8;
            data.strName.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #region 五中五属性
        /// <summary>
        /// 五中五属性
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeFiveToneProperty(DBT_5TONE_PROPERTY data)
        {
            // 24-byte property block: four setting bytes at 0–3, three 5-byte arrays (signal type,
            // call list, service type) at 4–18, reserve 19, the two-byte decode-definition array
            // at 20–21 and reserve 22–23.
            byte[] ds = new byte[24];
            int n = 0;
            ds[n] = data.ucParaId;
            n++;
            ds[n] = data.ucOnlineCodeMode;
            n++;
            ds[n] = data.ucOnlineCodeTelegram;
            n++;
            ds[n] = data.ucOfflineCodeTelegram;
            n++;
            data.ucSignalType.CopyTo(ds, n);
            n += 5;
            data.ucCallList.CopyTo(ds, n);
            n += 5;
            data.ucServiceType.CopyTo(ds, n);
            n += 5;
            ds[n] = data.ucReversed1;
            n++;
            data.usDecodeDefinition.CopyTo(ds, n);
            n += 2;
            data.ucReversed2.CopyTo(ds, n);

            return ds;
        }
        #endregion
        #endregion
        #endregion
        #region 信道
        /// <summary>
        /// 区域
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public byte[] SerializeZoneSelect(DBT_ZONE data, bool flag)
        {
            // true selects the 164-byte compact zone layout, false the 68-byte one. Both put the
            // zone ID at 0, the channel count at 1 and channel IDs from 2.
            if (flag)
            {
                return SerializeZoneCompact(data);
            }
            else
            {
                return SerializeZone(data);
            }
        }
        /// <summary>
        /// 区域信道列表
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeZone(DBT_ZONE data)
        {
            // The stored channel count is the list's Count cast to a byte, so a list of 300
            // channels would record 44 (300 − 256).
            byte[] ds = new byte[68];
            int n = 0;
            ds[n] = data.ucZoneId;
            n++;
            ds[n] =(byte) data.LstChannel.Count;
            n++;
            ZoneManager zoneManager = new ZoneManager();
            // ToChannelIdArray turns the channel list into an ID array sized by
            // Limits.ZoneChannelCount. The result replaces data.usnChArray, so serializing also
            // changes the caller's record.
            data.usnChArray = zoneManager.ToChannelIdArray(data.LstChannel, Limits.ZoneChannelCount);
            byte[] temp;
            // Every slot up to the limit is written. In the 68-byte buffer, 2 + 2 × limit + 34
            // fits only while the limit is at most 16.
            for (int i = 0; i < Limits.ZoneChannelCount; i++)
            {
                temp = BitConverter.GetBytes(data.usnChArray[i]);
                temp.CopyTo(ds, n);
                n += 2;
            }
            // The zone name is encoded through the shared codeplugManager into a 34-byte field
            // directly after the last channel slot.
            byte[] namebytes = codeplugManager.EncodeUnicodeFixed(data.strZoneName, 34);
            namebytes.CopyTo(ds, n);
            n += 34;
            return ds;
        }
        /// <summary>
        /// 区域信道列表GT
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeZoneCompact(DBT_ZONE data)
        {
            // Writes Limits.CompactZoneChannelCount channel IDs but reserves room for
            // CompactZoneChannelCapacity slots. The name starts at 2 + 2 × capacity, which with a
            // capacity of 64 ends exactly at 164.
            byte[] ds = new byte[164 ];
            int n = 0;
            ds[n] = data.ucZoneId;
            n++;
            ds[n] = (byte)data.LstChannel.Count;
            n++;
            ZoneManager zoneManager = new ZoneManager();
            data.usnChArray = zoneManager.ToChannelIdArray(data.LstChannel, Limits.CompactZoneChannelCount );
            byte[] temp;
            for (int i = 0; i < Limits.CompactZoneChannelCount ; i++)
            {
                temp = BitConverter.GetBytes(data.usnChArray[i]);
                temp.CopyTo(ds, n);
                n += 2;
            }
            // The cursor jumps past the unfilled slots so the name always follows the full
            // capacity, and the skipped bytes stay zero. With a count of 48 and a capacity of 64
            // the jump is 2 × 16 = 32 bytes.
            n += 2 * (Limits.CompactZoneChannelCapacity - Limits.CompactZoneChannelCount);
            byte[] namebytes = codeplugManager.EncodeUnicodeFixed(data.strZoneName, 34);
            namebytes.CopyTo(ds, n);
            n += 34;
            return ds;
        }
        /// <summary>
        /// 信道
        /// </summary>
        /// <param name="data"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public byte[] SerializeChannel(DBT_CHANNEL data, bool flag)
        {
            // Channel record, 96 bytes, filled completely. It holds channel ID 0–1, type 2, analog
            // hang time 3, 32-bit RX and TX frequencies 4–11, scan/roam selector and its ID 12–13,
            // and the 34-byte name 14–47. Then come packed channelPart1 48, alarm ID 49, TX power
            // 50, channel access 51, TOT 52–53, rekey delay 54 and default TX type 55. The 12-byte
            // digital sub-block fills 56–67 and the 28-byte analog sub-block 68–95.
            byte[] ds = new byte[96];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.usChId);
            temp.CopyTo(ds, n);
            data.usChId = BitConverter.ToUInt16(temp,0);
            n += 2;
            ds[n] = data.ucChType;
            n++;
            ds[n] = data.ucAnalogCallHangTime;
            n++;
            temp = BitConverter.GetBytes(data.ulRxFre);
            temp.CopyTo(ds,n);
            n += 4;
            temp = BitConverter.GetBytes(data.ulTxFre);
            temp.CopyTo(ds, n);
            n += 4;
            ds[n] = data.ucIsScanOrRoam;
            n++;
            ds[n] = data.ucScanOrRoamId;
            n++;
            #region 信道名称
            temp = codeplugManager.EncodeUnicodeFixed(data.strChName, 34);           
            temp.CopyTo(ds, n);
            n += 34;
            #endregion
            #region 信道参数
            ds[n] = data.channelPart1.toByte();
            n++;
            ds[n] = data.ucAlarmId;
            n++;
            ds[n] = data.ueTxPowerLevel;
            n++;
            ds[n] = data.ueChAcess;
            n++;
            #endregion
            temp = BitConverter.GetBytes(data.usTotTime);

            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucTotRekeyDelayTime;
            n++;
            ds[n] = data.ucDefTxChType;
            n++;            
            // The flag only changes which digital encoder runs. Both return 12 bytes, so the
            // analog sub-block always starts at 68.
            if (flag)
            {
                temp = SerializeChannelDigitalCompact(data.tDigital);
            }
            else
            {
                temp = SerializeChannelDigital(data.tDigital);
            }
            temp.CopyTo(ds, n);
            n += 12;
            temp = SerializeChannelAnalog(data.tAnalog);
            temp.CopyTo(ds, n);
            
            return ds;
        }
        /// <summary>
        /// 信道模拟属性
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] SerializeChannelAnalog(DBT_CHANNEL_ANALOG data)
        {
            // Analog sub-block, 28 bytes. Signal type, property list, band and packed analogPart1
            // take 0–3, scramble frequency 4–5, and squelch level, auto-reset time and
            // call-response time 6–8. Receive and send subtone types and the receive signal system
            // take 9–11, and four 16-bit subtone codes 12–19. Squelch receive and monitor modes,
            // squelch switch, auto-reset mode, end-tone type, plosive type and allowed mode fill
            // 20–26. Byte 27 stays zero.
            byte[] ds = new byte[28];
            int n = 0;
            ds[n] = data.ucSignalType;
            n++;
            ds[n] = data.ucPropertyList;
            n++;
            ds[n] = data.ucChannelBand;
            n++;
            ds[n] = data.analogPart1.toByte();		
            n ++;            
            byte[] temp = BitConverter.GetBytes(data.usScrambleFre);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucSqLevel;
            n++;
            ds[n] = data.ucAutoResetTime;
            n++;
            ds[n] = data.ucCallRespondTime;
            n++;
            // These enum-typed or wider fields are cast to byte, keeping only their low 8 bits.
            ds[n] =(byte) data.ucRecvSubtoneType;
            n++;
            ds[n] = (byte)data.ucSendSubtoneType;
            n++;
            ds[n] = data.ucRecvSignalSys;
            n++;
            temp = BitConverter.GetBytes(data.ucRecvAnalogSubtoneCode);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucRecvDigtalSubtoneCode);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucSendAnalogSubtoneCode);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.ucSendDigtalSubtoneCode);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucSqRecvMode;
            n++;
            ds[n] = data.ucSqMonitorMode;
            n++;
            ds[n] = (byte)data.ucSqSwitch;
            n++;
            ds[n] = data.ucAutoResetMode;
            n++;
            ds[n] = (byte)data.ueEndToneType;
            n++;
            ds[n] = (byte)data.uePlosiveType;
            n++;
            ds[n] = (byte)data.ueAnalogAllowMode;
            
            return ds;
        }
        /// <summary>
        /// 信道数字属性
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] SerializeChannelDigital(DBT_CHANNEL_DIGITAL data)
        {
            // Standard digital sub-block, 12 bytes: default contact ID 0–1, ucCcId 2, selected
            // slot 3, default slot 4, ucCallTransAccess 5, receive group list ID 6–7, two
            // bit-packed flag bytes at 8 and 9, encryption key ID 10 and call priority 11.
            byte[] ds = new byte[12];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.usDefContactId);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucCcId;
            n++;
            ds[n] = data.ucSelectSlot;
            n++;
            ds[n] = data.ucDefaultSlot;
            n++;
            ds[n] = data.ucCallTransAccess;
            n++;
            temp = new byte[2];
            temp = BitConverter.GetBytes(data.ucRxGroupListId);
            temp.CopyTo(ds, n);
            n += 2;
            // BitArray.CopyTo puts index 0 in the least significant bit. Byte 8 is therefore: bit
            // 0 TDMA mode, bit 1 data confirm, bits 2–3 the low two bits of ueChslotCalibrator,
            // bit 4 ucPriorIntEnable, bit 5 auto roam, bit 6 ucIpSiteConnect and bit 7
            // private-call confirm.
            BitArray setConfirmInt = new BitArray(8);
            setConfirmInt[0] = (bool)data.ubTdmaModeEnable;
            setConfirmInt[1] = data.ucDataConfirm;
            // Only the calibrator's two low bits are kept. A value of 2 sets bit 3 alone and adds
            // 0x08 to the flag byte, while 5 (binary 101) keeps only its bit 0 and adds 0x04.
            BitArray bitCalibratorSlot = new BitArray(new byte[] { data.ueChslotCalibrator });
            setConfirmInt[2] = bitCalibratorSlot[0];
            setConfirmInt[3] = bitCalibratorSlot[1];               
            setConfirmInt[4] = (bool)data.ucPriorIntEnable;           
            setConfirmInt[5] = (bool)data.ucAutoRoam;
            setConfirmInt[6] = (bool)data.ucIpSiteConnect;
            setConfirmInt[7] = (bool)data.ucPrivateCallConfirm;
            setConfirmInt.CopyTo(ds, n);
            n++;
            // Byte 9 holds bit 0 for encrypt, bits 1–3 for the low three bits of ueEncryptType and
            // bit 4 for ueWorkMode, with bits 5–7 left zero. Encrypt set with type 3 gives 0x01 +
            // 0x02 + 0x04 = 0x07.
            setConfirmInt = new BitArray(8);
            setConfirmInt[0] = data.ubEncrypt;
            // Convert.ToByte throws OverflowException if the encryption type's numeric value lies
            // outside 0–255.
            BitArray eType = new BitArray(new byte[] { Convert.ToByte(data.ueEncryptType) });
            setConfirmInt[1] = eType[0];
            setConfirmInt[2] = eType[1];
            setConfirmInt[3] = eType[2];
            setConfirmInt[4] = (bool)data.ueWorkMode;            
            setConfirmInt.CopyTo(ds, n);
            n++;
            ds[n] = data.ucEncryptKeyId;
            n++;
            // Convert.ToByte likewise needs the priority's value to fit in a byte.
            ds[n] =Convert.ToByte(data.ueCallPriority ); 

            return ds;
        }
        /// <summary>
        /// 信道数字属性 GT
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private byte[] SerializeChannelDigitalCompact(DBT_CHANNEL_DIGITAL data)
        {
            // Compact digital sub-block, also 12 bytes, so SerializeChannel's offsets still hold.
            // Bytes 0–5 match the standard layout. After them come a flag byte at 6, the receive
            // group list ID cut to one byte at 7, flag bytes at 8 and 9, the key ID at 10 and
            // ueChCompatibleMode at 11.
            byte[] ds = new byte[12];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.usDefContactId);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucCcId;
            n++;
            ds[n] = data.ucSelectSlot;
            n++;
            ds[n] = data.ucDefaultSlot;
            n++;
            
            ds[n] = data.ucCallTransAccess;
            n++;
            //第二位 工作模式
            BitArray setConfirmInt = new BitArray(8);
            // Bit 0 of this byte is never set and stays 0. Convert.ToBoolean turns any non-zero
            // work mode into a set bit 1.
            setConfirmInt[1] = Convert.ToBoolean(data.ueWorkMode );
            //第三位 是否开启自动漫游
            setConfirmInt[2] = (bool)data.ucAutoRoam;
            //第四位 IP数据语音连接
            setConfirmInt[3] = (bool)data.ucIpSiteConnect;
            //第五位 优先权发言加密
            setConfirmInt[4] = (bool)data.ucPriorIntEncode;
            //第六位 优先权发言解密
            setConfirmInt[5] = (bool)data.ucPriorIntDecode;
            //第七位 是否开启请求重传
            setConfirmInt[6] = (bool)data.ucReliablePriorInt;
            //第八位 是否开启私密呼叫确认
            setConfirmInt[7] = (bool)data.ucPrivateCallConfirm;
            // With work mode, auto roam and private-call confirm set and the rest clear, this byte
            // is 0x02 + 0x04 + 0x80 = 0x86.
            setConfirmInt.CopyTo(ds, n);
            n++;
            //接收组列表
            ds[n] = Convert.ToByte(data.ucRxGroupListId & 0xff );
            n++;
            // Byte 8 repeats the standard layout's TDMA, data-confirm and calibrator bits 0–3.
            // Bits 4–6 carry ubSingleFreqReapter, ubGroupNetVisible and ubVoiceFrameCheck, and bit
            // 7 stays 0.
            setConfirmInt = new BitArray(8);
            setConfirmInt[0] = (bool)data.ubTdmaModeEnable;
            setConfirmInt[1] = data.ucDataConfirm;
            BitArray bitCalibratorSlot = new BitArray(new byte[] { data.ueChslotCalibrator });
            setConfirmInt[2] = bitCalibratorSlot[0];
            setConfirmInt[3] = bitCalibratorSlot[1];
            setConfirmInt[4] = data.ubSingleFreqReapter;
            setConfirmInt[5] = data.ubGroupNetVisible;
            setConfirmInt[6] = (bool)data.ubVoiceFrameCheck;
            setConfirmInt.CopyTo(ds, n);
            n++;
            // Byte 9 keeps encrypt and the three encryption-type bits at 0–3 as in the standard
            // layout. Work mode, which sits at bit 4 of this byte in the standard layout, lives in
            // byte 6 here instead.
            setConfirmInt = new BitArray(8);
            setConfirmInt[0] = data.ubEncrypt;
            BitArray eType = new BitArray(new byte[] { Convert.ToByte(data.ueEncryptType) });
            setConfirmInt[1] = eType[0];
            setConfirmInt[2] = eType[1];
            setConfirmInt[3] = eType[2];
            //第五位 是否开启多密钥解密
            setConfirmInt[4] = (bool)data.ubDecryptMultiKey;
            //第六位 是否开启随机密钥
            setConfirmInt[5] = (bool)data.ubEncryptRandomKey;
            setConfirmInt.CopyTo(ds, n);
            n++;
            
            ds[n] = data.ucEncryptKeyId;
            n++;
            ds[n] = data.ueChCompatibleMode;


            return ds;
        }
        #endregion
        #region 联系人
        public byte[] SerializePersonalContact(DM037_V2_Model.DBT_PCONTACT  data)
        {
            // Personal contact, 48 bytes: contact ID 0–1, sort ID 2–3, phone ID 4–11 and name
            // 12–45, with bytes 46–47 left zero.
            byte[] ds = new byte[48];
            int n = 0;
            byte[] tembyes = new byte[8];
            byte[] temp = BitConverter.GetBytes(data.usContactId);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usSortId);
            temp.CopyTo(ds, n);
            n += 2;
            tembyes = new byte[8];
            // If ucnPhoneID does not parse through TryParsePaddedHexBytes, the 8-byte phone slot
            // stays zero. The cursor still moves past the slot, so the name stays at 12.
            if (codeplugManager.TryParsePaddedHexBytes(data.ucnPhoneID, out tembyes))
            {
                tembyes.CopyTo(ds, n);
            }
            n +=8;
            tembyes = codeplugManager.EncodeUnicodeFixed(data.strName,34);
            tembyes.CopyTo(ds, n);
            n +=34;
            return ds;
        }
        #endregion
        #region  巡更系统
        /// <summary>
        /// 巡更系统
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializePatrolSys(DM037_V2_Model.DBT_PATROL_SYS data)
        {
            // Patrol system block, 72 bytes. It holds the response timeout at 0–3, clock and
            // minute differences, time-zone ID and GMT standard at 4–7, alarm and alarm type at
            // 8–9, and the call contact at 10–11. Send count and three tracking bytes take 12–15,
            // tracking interval 16–17, minimum distance 18–19, packed PartrolPart1 20 and channel
            // 21. Bytes 22–23 are skipped, then six 8-byte data-channel slots run from 24 to 71.
            byte[] ds = new byte[72];
            int n = 0;
            // The cursor advances 4 bytes here, so ucResTimeout is expected to give four bytes
            // from GetBytes.
            byte[] temp = BitConverter.GetBytes(data.ucResTimeout);
            temp.CopyTo(ds, n);
            n += 4;  
            ds[n] = data.ucClockDifference;
            n++;
            ds[n] = data.ucMinuteDifference;
            n++;
            ds[n] = data.ucTimeZoneID;
            n++;
            ds[n] = data.ucGMTStandard;
            n++;
            ds[n] = data.ucAlarm;
            n++;
            ds[n] = data.ucAlarmType;
            n++;
            temp = new byte[2];
            temp = BitConverter.GetBytes(data.ucCallContact);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucSendTimes;
            n++;
            ds[n] = data.ucAutoStartMonitor;
            n++;
            ds[n] = data.ucAutoStartTrackingTime;
            n++;
            ds[n] = data.ucTrackingMonitor;
            n++;
            temp = new byte[2];
            temp = BitConverter.GetBytes(data.ucTrackingInterval);
            temp.CopyTo(ds, n);
            n += 2;
            temp = new byte[2];
            temp = BitConverter.GetBytes(data.ucMinDistance);
            temp.CopyTo(ds, n);
            n += 2;            
            ds[n] = data.PartrolPart1.toByte();
            n++;
            ds[n] = data.ucChannel;
            n++;
            n += 2;
            // Each data-channel value gets an 8-byte slot, which GetBytes of a 64-bit value fills
            // exactly. 24 + 6 × 8 = 72 ends at the buffer length.
            temp = BitConverter.GetBytes(data.ucDataChannel0);
            temp.CopyTo(ds, n);
            n += 8;
            temp = BitConverter.GetBytes(data.ucDataChannel1);
            temp.CopyTo(ds, n);
            n += 8;
            temp = BitConverter.GetBytes(data.ucDataChannel2);
            temp.CopyTo(ds, n);
            n += 8;
            temp = BitConverter.GetBytes(data.ucDataChannel3);
            temp.CopyTo(ds, n);
            n += 8;
            temp = BitConverter.GetBytes(data.ucDataChannel4);
            temp.CopyTo(ds, n);
            n += 8;
            temp = BitConverter.GetBytes(data.ucDataChannel5);
            temp.CopyTo(ds, n);
            n += 8;

            return ds;
        }
        #endregion

        #region 外设模块相关

        /// <summary>
        /// 蓝牙配置
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeBluetooth(DBT_BLUETOOTH data)
        {
            // Only Mode is written, at offset 0. Bytes 1–3 stay zero.
            byte[] ds = new byte[4];
            int n = 0;
            ds[n] = data.Mode;
            n++;
            return ds;
        }
        #endregion

        #region 与 DR 机器的通信模块

        /// <summary>
        /// 通讯数据段
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeCommData(DBT_COMMData data)
        {
            // Table-data frame: table ID 0, operation type 1, total item count 2–3, item size 4–5,
            // start index 6–7 and the payload from 8. The buffer is always the payload length plus
            // 8.
            byte[] ds = new byte[data.ucnData.Length + 8];
            int n = 0;
            ds[n] = data.ucTableId;
            n++;
            ds[n] = data.ucOptType;
            n++;
            byte[] temp = BitConverter.GetBytes(data.usItemTotalNum);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usItemSize);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usCurItemStartIndex);//设置当前查询列表的起准备发送的联系人的下标
            temp.CopyTo(ds, n);
            n += 2;
            data.ucnData.CopyTo(ds, n);
            return ds;
        }
      

        /// <summary>
        /// 命令
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public byte[] SerializeCommCmd(DBT_COMMCMD data)
        { 
            // Command frame: prefix 0–1, CRC 2–3, command 4, encryption mode 5, parameter length
            // 6–7 and parameters from 8. The CRC and parameter length are copied from data as
            // given, and this method computes neither.
            byte[] ds  = new byte[data.ucnPara.Length + 8];

            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.usFramePrefix);
            temp.CopyTo(ds, n);
            n += 2;
            temp = BitConverter.GetBytes(data.usCrcResult);
            temp.CopyTo(ds, n);
            n += 2;
            ds[n] = data.ucCpsCmd;
            n++;
            ds[n] = data.ucEncyptMode;
            n++;
            temp = BitConverter.GetBytes(data.usParaLen);
            temp.CopyTo(ds, n);
            n += 2;
            data.ucnPara.CopyTo(ds, n);
            return ds;
        }

        public byte[] SerializeFileBlock(FileBlockModel data)
        {
            // File-block frame: block size 0–1, bytes 2–3 zero, offset 4–7 and data from 8, so a
            // block size of 256 gives a 264-byte frame. The buffer is sized from ucBlockSize. A
            // ucDataBlock longer than that makes CopyTo throw ArgumentException, and a shorter one
            // leaves the tail zero.
            byte[] ds = new byte[data.ucBlockSize + 8];
            int n = 0;
            byte[] temp = BitConverter.GetBytes(data.ucBlockSize);
            temp.CopyTo(ds, n);
            n += 2;
            n += 2;
            temp = BitConverter.GetBytes(data.ucOffset);
            temp.CopyTo(ds, n);
            n += 4;

            data.ucDataBlock.CopyTo(ds, n);
            return ds;
        }

        /// <summary>
        /// Returns four zero bytes without reading the indication's contents.
        /// </summary>
        public byte[] SerializeSaveRfDataIndication(CCP_IND_SAVE_RF_DATA data)
        {
            byte[] ds = new byte[4];

            return ds;
        }

        /// <summary>
        /// Like the save indication, this returns four zero bytes and does not read its argument.
        /// </summary>
        public byte[] SerializeRestoreFactoryIndication(CCP_IND_RESTORE_FACTORY_DATA data)
        {
            byte[] ds = new byte[4];

            return ds;
        }
        #endregion

    }

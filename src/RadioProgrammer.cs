/*
 * Drives a two-way radio over USB or UDP. It builds framed, CRC-checked commands that can be
 * AES-encrypted, and it parses the radio's replies. Every exchange follows one pattern: clear the
 * shared Response field, build a frame with BuildCommandFrame, send it with SendFrame, wait in
 * ReceiveResponse, then validate and decrypt the reply in UnpackFrame before checking its result
 * code. The long operations (reading or writing the codeplug tables, file download and upload, RF
 * tables, export and import) first switch the radio into a working mode with SetWorkMode and
 * switch it back to Normal at the end. InitAesCipher must run before any of them, because they set
 * the AES key from an MD5 hash of a password and encrypted frames use that cipher. Outcomes reach
 * the user through message boxes and the static LastError text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using JALBETIX.TcpUdpCommunication;
using JALBETIX.IO.USB;
using JALBETIX.Cryptography;
using JALBETIX_Common;
using System.Globalization;
using DM037_V2.Model;
using DR1000.Properties;
using CommandCode = RadioConstants.CommandCode;
using DatabaseId = RadioConstants.DatabaseId;
using EncryptDbId = RadioConstants.EncryptDbId;
using OperatingMode = RadioConstants.OperatingMode;
using RequestOptType = RadioConstants.RequestOptType;
using SystemOperation = RadioConstants.SystemOperation;

/// <summary>
/// One instance holds the transport choice, the cipher and the last received frame. Calls must run
/// one at a time, because every request overwrites the shared Response field and then waits for it
/// to be filled again.
/// </summary>
public sealed class RadioProgrammer
{
    /// <summary>
    /// Milliseconds of message pumping (via PumpMessagesFor) after the final switch back to Normal
    /// mode and before the success message. ReadCodeplug, WriteCodeplug, DownloadFile, UploadFiles,
    /// ExportCodeplug and ImportCodeplug use it.
    /// </summary>
    private int settleDelay = 800;            // 写完 并激活 机器后的稳定时间
    /// <summary>
    /// Static, so shared by all instances. UnpackFrame, CheckCommandResult, CheckTableResult and
    /// ReadSignature fill it. ShowPendingError shows it and then resets it to empty.
    /// </summary>
    public static string LastError = string.Empty;
    /// <summary>
    /// Initial size of the reply buffers for table data. UnpackFrame replaces the buffer with a new
    /// array on success, so this length does not cap a reply. WriteDataBlocks uses this value minus
    /// 8 header bytes as the payload budget of one write frame.
    /// </summary>
    public static Int32 MaxFrameSize = 524;  //接受机器发来缓冲区
    public static bool IsTransferring = false;

    /// <summary>
    /// Static and rebuilt by every constructor from a public-key string. VerifySignature checks the
    /// radio's 128-byte signature with it.
    /// </summary>
    private static RSAsvr signatureVerifier = null;
    /// <summary>
    /// Written as the first line of the text file produced by ExportRfDataToText, above the hex
    /// lines.
    /// </summary>
    private static string commandScriptHeader = StringLoader.Lookup(-1786519077);
    /// <summary>
    /// Null until InitAesCipher runs. DecryptResponse and EncryptPayload return null while it is
    /// null. BuildCommandFrame and UnpackFrame call it directly whenever a frame's encryption mode
    /// byte is nonzero, so it must exist and hold a key by then.
    /// </summary>
    public AESsvr AesCipher = null;

    /// <summary>
    /// Maps the device-info bytes from the product-info table to a Model. It also builds default
    /// codeplugs, sorts codeplug lists and encodes fixed-width file names.
    /// </summary>
    CodeplugManager mModelTable = new CodeplugManager();
    /// <summary>
    /// Builds the table-operation payloads (read, write, count query, clear) that go inside
    /// CC_IND_DB_OPER frames. It also extracts per-table record bytes from a RadioDataSet for
    /// writing.
    /// </summary>
    DbtRequestBuilder requestBuilder = new DbtRequestBuilder();
    /// <summary>
    /// Turns decrypted reply payloads into structures: the generic table-data header, product info,
    /// every codeplug record type and file blocks.
    /// </summary>
    RecordParser mDeviceInfoProcess = new RecordParser();
    RadioDataSerializer mComProtocolInfoProcess = new RadioDataSerializer();

    /// <summary>
    /// Static and replaced by each constructor. It derives the 16-byte AES key in
    /// SetAesKeyFromPassword and the password digests in HashPassword.
    /// </summary>
    static MD5CryptoServiceProvider md5Provider = null;

    /// <summary>
    /// Length of the file currently being uploaded. UploadFiles sets it per file, and it ends the
    /// 256-byte block loop.
    /// </summary>
    long fileLength;
    /// <summary>
    /// Last raw frame from the radio. OnUdpReceived sets it in UDP mode, and the USB device's
    /// Receive writes it by reference in USB mode. Requests set it to null before sending, so
    /// WaitForResponse can tell a fresh reply from an old one.
    /// </summary>
    public byte[] Response = null;

    /// <summary>
    /// 数据回复超时时间
    /// </summary>
    private int responseTimeout = 2000;
    /// <summary>
    /// Created by InitUdpChannel. In UDP mode, SendFrame and ReceiveResponse do nothing while it is
    /// null, so the caller then sees no Response and UnpackFrame fails.
    /// </summary>
    public UdpCommunication UdpChannel = null;

    // Replace with the device key and IV.
    public static byte[] DefaultKey = new byte[16];
    public static byte[] DefaultIv = new byte[16];

    /// <summary>
    /// Message keys for device result codes 1 to 9, indexed by code minus 1. For example, code 3
    /// selects the third entry. CheckCommandResult and CheckTableResult share the table.
    /// </summary>
    private static readonly int[] ResultTextKeys =
    {
        -1786538779, -1786531319, -1786531300, -1786528404, -1786531229,
        -1786531210, -1786531203, -1786531264, -1786531241
    };

    private ProUSB usbDevice = null;
    /// <summary>
    /// Plain accessors. SendFrame and ReceiveResponse skip the USB path while the device is null.
    /// </summary>
    public ProUSB GetUsbDevice() { return usbDevice; }
    public void SetUsbDevice(ProUSB device) { this.usbDevice = device; }

    /// <summary>
    /// Selects the transport in SendFrame and ReceiveResponse. The constructor sets it from the
    /// application settings.
    /// </summary>
    private bool usingUsb = false;
    public bool IsUsingUsb() { return usingUsb; }
    public void SetUsingUsb(bool value) { this.usingUsb = value; }

    /// <summary>
    /// Sets up the transport flag, the RSA verifier and the MD5 provider. It does not create the
    /// AES cipher or the UDP channel, so callers still need InitAesCipher and, for UDP,
    /// InitUdpChannel. The static verifier and MD5 provider are overwritten each time any instance
    /// is constructed.
    /// </summary>
    public RadioProgrammer()
    {
        Settings settings = Settings.Default;
        SetUsingUsb(settings.IfUSB);

        //公钥
        signatureVerifier = new RSAsvr(StringLoader.Lookup(-1786528707));

        //将密钥用MD5进行加密
        md5Provider = new MD5CryptoServiceProvider();
    }

    /// <summary>
    /// 初始化AES加密器和IV
    /// </summary>
    public void InitAesCipher()
    {
        //Save AES Para
        AesCipher = new AESsvr();
        // Only the IV is fixed here. The key is set later by SetAesKeyFromPassword, before each
        // session that encrypts frames.
        AesCipher.IV = Convert.FromBase64String(StringLoader.Lookup(-1786528461));
    }

    /// <summary>
    /// Returns null when no cipher exists or the input is null. Otherwise it returns whatever the
    /// cipher's Decrypt produces.
    /// </summary>
    public byte[] DecryptResponse(byte[] a)
    {
        byte[] by = null;
        if (this.AesCipher != null && a != null)
        {
            by = this.AesCipher.Decrypt(a);
        }
        return by;
    }

    /// <summary>
    /// Same guards as DecryptResponse. ExportRfDataToText uses it to encrypt each serialized RF
    /// table before hex-encoding it.
    /// </summary>
    public byte[] EncryptPayload(byte[] a)
    {
        byte[] by = null;
        if (this.AesCipher != null && a != null)
        {
            by = this.AesCipher.Encrypt(a);
        }
        return by;
    }

    /// <summary>
    /// UDP通信
    /// </summary>
    public void InitUdpChannel()
    {
        // Binds to the local Ethernet address that NetworkAddressHelper finds for the configured
        // listen address, on the default port.
        this.UdpChannel = new UdpCommunication(NetworkAddressHelper.FindLocalEthernetAddress(CodeplugManager.ListenAddress), CodeplugManager.DefaultPort, CodeplugManager.ListenAddress);
        // Every datagram received is stored in Response, and WaitForResponse polls that field.
        UdpChannel.ReceivedDatagram += new UdpEvent(this.OnUdpReceived);
    }

    /// <summary>
    /// Udp接受事件处理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnUdpReceived(object sender, UdpEventArgs e)
    {
        // Replaces the field rather than appending. A second datagram that arrives before the
        // caller reads the first one overwrites it.
        Response = e.udpMsg.ReceiveMessage;
    }

    /// <summary>
    /// 发送数据
    /// </summary>
    /// <param name="frame"></param>
    public void SendFrame(byte[] frame)
    {
        // In either mode, the frame is dropped without error when the matching transport object is
        // null.
        if (IsUsingUsb())
        {
            if (this.GetUsbDevice() != null)
            {
                this.GetUsbDevice().Transmit(frame);
            }
        }
        else
        {
            if (this.UdpChannel != null)
            {
                this.UdpChannel.UdpSend(frame);
            }
        }
    }

    /// <summary>
    /// 延时指定的时间
    /// </summary>
    /// <param name="milliseconds">需延时的毫秒数</param>
    public void WaitForResponse(int milliseconds)
    {
        // Busy-waits while pumping Windows messages, so the UI keeps repainting until a reply
        // arrives or the time runs out. Under C#'s default unchecked arithmetic, the TickCount
        // difference stays correct even when the counter wraps past Int32.MaxValue.
        int giveUp = Environment.TickCount;
        while (Environment.TickCount - giveUp < milliseconds)
        {
            // Ends the wait early once the receive handler sets Response. If Response was not
            // cleared before sending, a stale frame would end the wait at once.
            if (Response != null) break;
            Application.DoEvents();
        }
    }

    /// <summary>
    /// 延时指定的时间
    /// </summary>
    /// <param name="milliseconds">需延时的毫秒数</param>
    public static void PumpMessagesFor(int milliseconds)
    {
        // Unlike WaitForResponse, this always waits the full time. It is used as a settle pause
        // after the radio returns to Normal mode.
        int giveUp = Environment.TickCount;
        while (Environment.TickCount - giveUp < milliseconds)
        {
            Application.DoEvents();
        }
    }

    /// <summary>
    /// 接收数据
    /// </summary>
    public void ReceiveResponse()
    {
        // The UDP path waits up to responseTimeout for the event-driven reply. The USB path calls
        // the device's Receive, which fills Response through the ref argument.
        if (!IsUsingUsb())
        {
            if (this.UdpChannel != null)
            {
                // Timeouts below 2000 ms are raised to 2000. WriteFileHeader raises it to 10000 ms
                // for its one slow reply and then restores 2000.
                if (this.responseTimeout < 2000)
                {
                    this.responseTimeout = 2000;
                }
                WaitForResponse(responseTimeout);
                return;
            }
        }
        else
        {
            if (this.GetUsbDevice() != null)
            {
                this.GetUsbDevice().Receive(ref Response);
                return;
            }
        }
    }

    /// <summary>
    /// 组合发送指令数据
    /// </summary>
    /// <param name="CommdType">命令类型</param>
    /// <param name="EncryptMode">加密模式</param>
    /// <param name="Parameter">命令参数</param>
    /// <returns>发送指令</returns>
    public byte[] BuildCommandFrame(CommandCode CommdType, byte EncryptMode, byte[] Parameter)
    {
        // Frame fields: prefix 0xA55A, encryption mode, parameter length, command code, CRC-16 and
        // parameter bytes. The CRC covers the command byte, the mode byte, the two length bytes
        // and the parameters. For example, a 4-byte unencrypted parameter gives an 8-byte CRC
        // input: command, 0, 4, 0 (on little-endian hosts), then the four bytes.
        DBT_COMMCMD CommandData = new DBT_COMMCMD();

        CommandData.usFramePrefix = 0xA55A;

        CommandData.ucEncyptMode = EncryptMode;
        // Encryption happens before the length and CRC are computed, so both describe the
        // ciphertext. Any nonzero mode needs AesCipher to exist with a key set.
        if (EncryptMode != 0)
            Parameter = AesCipher.Encrypt(Parameter);

        CommandData.usParaLen = (ushort)Parameter.Length;

        CommandData.ucCpsCmd = (byte)CommdType;


        // Four header bytes (command, mode, two length bytes) followed by the parameter bytes.
        byte[] mCRCData = new byte[Parameter.Length + 4];

        mCRCData[0] = (byte)CommdType;                                  //对通信指令进行CRC校验
        mCRCData[1] = CommandData.ucEncyptMode;                         //添加加密模式至校验项
        byte[] paraLen = BitConverter.GetBytes(CommandData.usParaLen);
        paraLen.CopyTo(mCRCData, 2);
        Parameter.CopyTo(mCRCData, 4);

        CommandData.usCrcResult = ChecksumUtil.ComputeCrc16(mCRCData);
        CommandData.ucnPara = Parameter;

        // Replies are checked against the matching layout in UnpackFrame: prefix at bytes 0 and 1,
        // CRC at 2 and 3, command at 4, mode at 5, length at 6 and 7, payload from byte 8.
        return mComProtocolInfoProcess.SerializeCommCmd(CommandData);
    }

    /// <summary>
    /// 接收机型的部分信息作为验证机型是否一致的依据
    /// </summary>
    /// <returns>是否识别成功</returns>
    public bool TryIdentifyDevice(Form a, ref bool b, ref Model c)
    {
        // Runs the signature handshake, enters ReadData mode, reads product info unencrypted (mode
        // 0), maps it to a model, then returns to Normal. On success, c receives the model and b
        // its high-version flag.
        bool by = false;
        if (VerifySignature(a))
        {
            if (!SetWorkMode(a, SystemOperation.ReadData, 0, false))
            {
                return false;
            }

            DBT_PRODUCT_INFO DevInfo = new DBT_PRODUCT_INFO();
            if (ReadProductInfo(a, ref DevInfo, 0))
            {
                c = mModelTable.GetModelFromBytes(DevInfo.ucnDeviceInfo);
                if (c == null)
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542427)]);
                    return false;
                }
                // The high-version flag chooses between 43 and 42 tables and between the
                // EncryptDbId and DatabaseId meanings of table ids 25 and above.
                b = c.HightVer;
            }
            else
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542401)]);
                return false;
            }

            if (!SetWorkMode(a, SystemOperation.Normal, 0, false))
            {
                return false;
            }

            by = true;
        }

        return by;
    }

    /// <summary>
    /// Same sequence as TryIdentifyDevice, but it returns the model, or null if the handshake, mode
    /// switch or lookup fails. It returns to Normal whether or not the product-info read succeeded,
    /// and ignores the result of that switch.
    /// </summary>
    public Model IdentifyDevice(Form a)
    {
        Model by = null;
        if (VerifySignature(a))
        {
            if (!SetWorkMode(a, SystemOperation.ReadData, 0, false))
            {
                return null;
            }

            DBT_PRODUCT_INFO DevInfo = new DBT_PRODUCT_INFO();
            if (ReadProductInfo(a, ref DevInfo, 0))
            {
                by = mModelTable.GetModelFromBytes(DevInfo.ucnDeviceInfo);
            }
            SetWorkMode(a, SystemOperation.Normal, 0, false);
            return by;
        }
        return by;
    }

    /// <summary>
    /// Sets the AES key from password d, then reads in ReadData mode with encryption mode 2.
    /// Product info chooses the model and the optional-function set, and then every supported table
    /// from 1 to the page count is read into a new RadioDataSet assigned to c.
    /// </summary>
    public bool ReadCodeplug(Form a, BackgroundWorker b, ref RadioDataSet c, string d)
    {
        SetAesKeyFromPassword(d);
        bool _blSuccess = false;
        b.ReportProgress(1);

        if (SetWorkMode(a, SystemOperation.ReadData, 2, false))
        {
            DBT_PRODUCT_INFO DevInfo = new DBT_PRODUCT_INFO();

            if (ReadProductInfo(a, ref DevInfo, 2))
            {

                // c is replaced with a set built from this lookup before the null check below, so
                // c is already replaced when that check fails.
                Model zq = mModelTable.GetModelFromBytes(DevInfo.ucnDeviceInfo);
                c = new RadioDataSet(zq);
                OptionFunctionCatalog _catalog = new OptionFunctionCatalog();
                // Byte 7 of the device-info block is the key that selects the optional-function
                // set.
                c.SetOptionalFunctions(_catalog.FindByCode(DevInfo.ucnDeviceInfo[7]));

                if (zq == null)
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542427)]);
                    return false;
                }
            }
            else
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542401)]);
                return false;
            }
            // 43 tables for high-version radios, 42 otherwise. IsSupportedPage removes ids 31 to
            // 41 on high-version radios.
            int _byLoopCount = GetPageCount(c.GetRadio().HightVer);
            for (int _byLoop = 1; _byLoop <= _byLoopCount; _byLoop++)
            {
                if (IsSupportedPage(_byLoop, c.GetRadio().HightVer))
                {
                    int _iProgress = 1;

                    int _bySubItemCount = 1;

                    // List tables first report their item count. Single-record tables keep the
                    // count of 1 and take one read. A count of -1 means the count query failed and
                    // aborts the read.
                    if (IsSupportedItem(_byLoop, c.GetRadio().HightVer))
                    {
                        _bySubItemCount = GetItemCount(a, (byte)_byLoop, 2);
                        if (_bySubItemCount == -1)
                        {
                            return false;
                        }
                    }

                    ushort _usStartIndex = 0;
                    ushort _usEndIndex = 0;

                    // Progress is 1 plus twice the table id. For example, table 43 reports 87,
                    // which stays below the final 100.
                    _iProgress = _iProgress + 2 * _byLoop;
                    // With a count of 1 there is one request. Otherwise each reply sets
                    // _usEndIndex to the next unread index, and reading continues from there until
                    // that index passes count minus 1. For example, with 50 items and replies of
                    // 20, the requests start at 0, 20 and 40, and the loop ends when the end index
                    // reaches 50. A list table reporting 0 items sends no request, since 0 <= -1
                    // is false.
                    while (_bySubItemCount == 1 || _usEndIndex <= _bySubItemCount - 1)
                    {
                        if (!SendItem(a, (byte)_byLoop, c, _usStartIndex, ref _usEndIndex, (byte)2))
                        {
                            ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528494)]);
                            return false;
                        }
                        if (_bySubItemCount == 1)
                        {
                            break;
                        }
                        _usStartIndex = _usEndIndex;
                    }

                    b.ReportProgress(_iProgress);
                }
            }
        }
        else
        {
            ShowPendingError(a, null);
            return _blSuccess;
        }

        // Only after the radio accepts the switch back to Normal does the method report 100,
        // pause, show success and return true.
        if (SetWorkMode(a, SystemOperation.Normal, 2, false))
        {
            b.ReportProgress(100);
            PumpMessagesFor(settleDelay);
            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528487)]);
            _blSuccess = true;
        }

        return _blSuccess;

    }


    /// <summary>
    /// 判断输入的数值是否在数据表的范围内
    /// </summary>
    /// <returns>true, false</returns>
    public bool IsSupportedItem(int tableId, bool isHighVersion)
    {
        // Returns true when the table is a list read or written in multiple items. Ids below 25
        // always use the DatabaseId meaning. Ids 25 and above use EncryptDbId on high-version
        // radios and DatabaseId otherwise.
        if (tableId >= 25)
        {
            if (isHighVersion == true)
            {
                return IsListTable((EncryptDbId)tableId);
            }
            else
            {
                return IsListTable((DatabaseId)tableId);
            }

        }
        else
        {
            return IsListTable((DatabaseId)tableId);
        }
    }

    /// <summary>
    /// Only high-version radios skip tables, and only ids 31 to 41. For example, id 35 is skipped
    /// on a high-version radio but processed on a low-version one.
    /// </summary>
    public bool IsSupportedPage(int tableId, bool isHighVersion)
    {
        if (isHighVersion)
        {
            if (tableId > 30 && tableId < 42)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 判断输入的数值是否在数据表的范围内
    /// </summary>
    /// <returns>true, false</returns>
    private bool IsListTable(DatabaseId tableId)
    {
        // The first case group lists single-record tables. The second lists multi-item tables. Any
        // id in neither group also returns false, so it is handled as single-record.
        bool _blSuccess = false;

        switch (tableId)
        {
            case DatabaseId.DbPi:
            case DatabaseId.DbIi:
            case DatabaseId.DbWPk:
            case DatabaseId.DbGs:
            case DatabaseId.DbUi:
            case DatabaseId.DbBs:
            case DatabaseId.CPS_DB_ID_MENU:
            case DatabaseId.CPS_DB_ID_GPS:
            case DatabaseId.DbPs:
            case DatabaseId.DbRs:
            case DatabaseId.DbGpio:
            case DatabaseId.DbRc:
            case DatabaseId.DbPd:
            case DatabaseId.DbLw:
            case DatabaseId.CPS_DB_ID_SCAN:
            case DatabaseId.CPS_DB_ID_ROAM:
            case DatabaseId.DbDb:
            case DatabaseId.DbDe:
            case DatabaseId.DbFtss:
            case DatabaseId.DbRPk:
                _blSuccess = false;
                break;

            case DatabaseId.DbDal:
            case DatabaseId.DbAal:
            case DatabaseId.DbSl:
            case DatabaseId.DbRl:
            case DatabaseId.CPS_DB_ID_DEL:
            case DatabaseId.DbCg:
            case DatabaseId.DbCl:
            case DatabaseId.DbRxgl:
            case DatabaseId.DbPml:
            case DatabaseId.DbTts:
            case DatabaseId.DbTtcl:
            case DatabaseId.DbTtf:
            case DatabaseId.DbFtcs:
            case DatabaseId.DbFtcm:
            case DatabaseId.DbFtdd:
            case DatabaseId.DbFtaa:
            case DatabaseId.DbFts:
            case DatabaseId.DbFtcl:
            case DatabaseId.DbFtf:
            case DatabaseId.DbZl:
            case DatabaseId.DbChl:
            case DatabaseId.DbTel:
                _blSuccess = true;
                break;

        }
        return _blSuccess;
    }

    /// <summary>
    /// Every id except DbFtss that is listed here is a list table, including the two extra key
    /// tables. Unlisted ids return false.
    /// </summary>
    private bool IsListTable(EncryptDbId tableId)
    {
        bool _blSuccess = false;

        switch (tableId)
        {
            case EncryptDbId.DbFtss:
                _blSuccess = false;
                break;

            case EncryptDbId.DbKey1:
            case EncryptDbId.DbKey2:
            case EncryptDbId.DbCg:
            case EncryptDbId.DbCl:
            case EncryptDbId.DbRxgl:
            case EncryptDbId.DbPml:
            case EncryptDbId.DbTts:
            case EncryptDbId.DbTtcl:
            case EncryptDbId.DbTtf:
            case EncryptDbId.DbFtcs:
            case EncryptDbId.DbFtcm:
            case EncryptDbId.DbFtdd:
            case EncryptDbId.DbFtaa:
            case EncryptDbId.DbFts:
            case EncryptDbId.DbFtcl:
            case EncryptDbId.DbFtf:
            case EncryptDbId.DbZl:
            case EncryptDbId.DbChl:
                _blSuccess = true;
                break;


        }
        return _blSuccess;
    }

    /// <summary>
    /// Sends a QueryCount request for table b with encryption mode c. It returns the reported total
    /// only when the reply echoes the same table id with operation type 3. Otherwise it returns -1,
    /// which callers treat as a fatal error.
    /// </summary>
    private int GetItemCount(Form a, byte b, byte c)
    {
        int _iTotalNumber = -1;
        byte[] _data = requestBuilder.BuildEmptyRequest(b, RequestOptType.QueryCount);
        Response = null;
        //Command
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, c, _data);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[MaxFrameSize];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            DBT_COMMData _dataInfo = mDeviceInfoProcess.ParseCommData(_rsp);

            if (_dataInfo.ucTableId == b && _dataInfo.ucOptType == 3)
            {
                _iTotalNumber = _dataInfo.usItemTotalNum;
            }
        }
        return _iTotalNumber;
    }

    /// <summary>
    /// 写入数据表
    /// </summary>
    /// <param name="a">Form</param>
    /// <param name="b">BackgroundWorker</param>
    /// <param name="c">操作模式</param>
    /// <param name="d">数据对象</param>
    /// <param name="e">密码</param>
    /// <param name="f">加密模式</param>
    /// <param name="g">是否保留当前密钥</param>
    /// <returns>
    /// true 写入成功
    /// false 写入失败
    /// </returns>
    public bool WriteCodeplug(Form a, BackgroundWorker b, OperatingMode c, RadioDataSet d, object e, byte f, bool g)
    {
        // Checks that the file's codeplug d matches the connected radio (model code, RF band and,
        // on high-version radios, optional functions). It then writes tables 5 up to the page
        // count with encryption mode f. List tables are cleared and rewritten in blocks; other
        // tables are sent as one record. When g is true, the cipher's current key is kept and e is
        // not read; otherwise e must be the password string.
        int _iProgress = 1;
        bool _blReady = false;
        b.ReportProgress(1);

        bool _blIsHighVer = d.GetRadio().HightVer;
        RadioDataSet _newModel;
        Model _devModel;
        Model _tempModel;
        OptionalFunction _functionCode;
        OptionalFunction _newFunctionCode;

        if (_blIsHighVer)
        {
            // High-version path: the model check runs in ReadData mode with unencrypted frames.
            // Only after the radio is back in Normal mode is the write key set and WriteData mode
            // entered.
            if (!SetWorkMode(a, SystemOperation.ReadData, 0, false))
            {
                return false;
            }

            DBT_PRODUCT_INFO DevInfo = new DBT_PRODUCT_INFO();
            if (ReadProductInfo(a, ref DevInfo, 0))
            {
                _tempModel = mModelTable.GetModelFromBytes(DevInfo.ucnDeviceInfo);
                _functionCode = OptionFunctionCatalog.NoneOption;
                if (_tempModel == null)
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542427)]);
                    return false;
                }
                if (_tempModel.HasOptionFunction)
                {
                    OptionFunctionCatalog mBasicInfoProcessing = new OptionFunctionCatalog();
                    _functionCode = mBasicInfoProcessing.FindByCode(DevInfo.ucnDeviceInfo[7]);
                }

                // Builds a default codeplug for the detected model and options. Its model code and
                // option set are then compared with the file's.
                _newModel = mModelTable.CreateDefaultCodeplug(_tempModel, _functionCode, false);
                // A null model, or a model code that differs from the file's, rejects the write
                // before any table is touched.
                if (_newModel.GetRadio() == null || (_newModel.GetRadio() != null && _newModel.GetRadio().ModelCode != d.GetRadio().ModelCode))
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542427)]);
                    return false;
                }


                // The file's RF band limits must match the radio's exactly, low and high, or the
                // write is refused.
                if ((d.GetProductInfo().usRfFreqLow != DevInfo.usRfFreqLow) ||
                   (d.GetProductInfo().usRfFreqHigh != DevInfo.usRfFreqHigh))
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542424)]);
                    return false;
                }

                if (_newModel.GetRadio().HasOptionFunction)
                {

                    OptionFunctionCatalog mBasicInfoProcessing = new OptionFunctionCatalog();
                    _newFunctionCode = d.GetOptionalFunctions();
                    OptionalFunction _devFunCode = _newModel.GetOptionalFunctions();
                    string _sTipInfo;
                    // Rejects the write when the file's codeplug needs optional functions the
                    // radio does not have. _sTipInfo then names the missing functions.
                    if (!CheckOptionalFunctions(_newFunctionCode, _devFunCode, out _sTipInfo))
                    {
                        ShowErrorMessage(a, _sTipInfo);
                        return false;
                    }
                }
            }
            else
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542401)]);
                return false;
            }

            if (!SetWorkMode(a, SystemOperation.Normal, 0, false))
            {
                return false;
            }

            //是否覆盖对讲机内数据
            if (!g)
                SetAesKeyFromPassword((string)e);
            // The WriteData switch itself uses mode f. If the key does not match what the radio
            // expects, this step fails and shows a message.
            if (!SetWorkMode(a, SystemOperation.WriteData, f, false))
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528404)]);
                return false;
            }

            _blReady = true;
        }
        else
        {

            //是否覆盖对讲机内数据
            if (!g)
                SetAesKeyFromPassword((string)e);
            b.ReportProgress(1);
            // Low-version path: the lists are sorted before writing, and the sorted set replaces d
            // for the rest of the method.
            d = mModelTable.SortCodeplugLists(d);



            // Low-version path: WriteData mode is entered first, and the model and band checks
            // then read product info under encryption mode f.
            if (SetWorkMode(a, SystemOperation.WriteData, f, false))
            {
                DBT_PRODUCT_INFO _devInfo = new DBT_PRODUCT_INFO();
                if (ReadProductInfo(a, ref _devInfo, f))
                {
                    _devModel = mModelTable.GetModelFromBytes(_devInfo.ucnDeviceInfo);

                    if (_devModel == null || (_devModel != null && _devModel.ModelCode != d.GetRadio().ModelCode))
                    {
                        ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542427)]);
                        return false;
                    }

                    if ((d.GetProductInfo().usRfFreqLow != _devInfo.usRfFreqLow) ||
                        (d.GetProductInfo().usRfFreqHigh != _devInfo.usRfFreqHigh))
                    {
                        ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542424)]);
                        return false;
                    }
                }
                else
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542401)]);
                    return false;
                }
                #region AK1 密钥
                // Only with encryption mode 3 are both program-key tables (read and write)
                // overwritten with the 16-byte MD5 digest of an empty password.
                if (f == 3)
                {
                    DatabaseId a2 = DatabaseId.DbRPk;
                    byte[] _radioPwd = HashPassword(string.Empty);
                    if (!SendDataChunk(a, (byte)a2, 1, 0, _radioPwd.Length, _radioPwd, 3, _blIsHighVer))
                    {
                        ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
                        return false;
                    }

                    a2 = DatabaseId.DbWPk;
                    _radioPwd = HashPassword(string.Empty);
                    if (!SendDataChunk(a, (byte)a2, 1, 0, _radioPwd.Length, _radioPwd, 3, _blIsHighVer))
                    {
                        ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
                        return false;
                    }
                }
                #endregion
            }
            else
            {
                return false;
            }

            _blReady = true;
        }

        if (_blReady)
        {
            int _byLoopCount = GetPageCount(d.GetRadio().HightVer);
            // Starts at table 5, so tables 1 to 4 are not written by this loop.
            for (int _byLoop = 5; _byLoop <= _byLoopCount; _byLoop++)
            {
                if (IsSupportedPage(_byLoop, d.GetRadio().HightVer))
                {
                    int _iIndex = 1;
                    byte[] _byData = null;

                    _iProgress = _iProgress + 2;
                    if (IsSupportedItem(_byLoop, d.GetRadio().HightVer))
                    {
                        // A list table must clear successfully before its items are written. A
                        // failed clear stops the whole write.
                        if (ClearTable(a, (byte)_byLoop, f))
                        {
                            if (!WriteDataBlocks(a, d, (byte)_byLoop, f))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528397)]);
                            return false;
                        }
                    }
                    else
                    {
                        // ReadTableData returns the record bytes and sets _iIndex to the item
                        // count. A null result skips the table, and because continue jumps past
                        // it, the progress report is skipped too.
                        _byData = requestBuilder.ReadTableData((byte)_byLoop, d, 0, ref _iIndex);

                        if (_byData == null)
                            continue;
                        if (!SendDataChunk(a, (byte)_byLoop, _iIndex, 0, _byData.Length, _byData, f, _blIsHighVer))
                        {
                            ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
                            return false;
                        }
                    }
                    b.ReportProgress(_iProgress);
                }
            }
        }
        else
        {
            ShowPendingError(a, null);
            return false;
        }

        // The write counts as successful only when the radio accepts the switch back to Normal,
        // sent with the same encryption mode f.
        if (SetWorkMode(a, SystemOperation.Normal, f, false))
        {
            b.ReportProgress(100);
            PumpMessagesFor(this.settleDelay);
            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542455)]);
            return true;
        }
        return false;
    }

    /// <summary>
    /// a is the option set of the codeplug being written and b is the radio's. Nulls become
    /// NoneOption. Only the first character of each Code is compared. Equal characters pass. A GPS
    /// or Bluetooth requirement in a that b lacks fails with a message naming that function.
    /// Otherwise the sets pass when every bit set in b's character is also set in a's. For example,
    /// 0x33 against 0x31 passes because 0x33 &amp; 0x31 == 0x31.
    /// </summary>
    private bool CheckOptionalFunctions(OptionalFunction a, OptionalFunction b, out string c)
    {
        c = string.Empty;
        if (a == null)
            a = OptionFunctionCatalog.NoneOption;

        if (b == null)
            b = OptionFunctionCatalog.NoneOption;

        byte[] _byAFun = Encoding.ASCII.GetBytes(a.Code);
        byte[] _byBFun = Encoding.ASCII.GetBytes(b.Code);

        int _iAFun = (int)_byAFun[0];
        int _iBFun = (int)_byBFun[0];

        if (_iAFun == _iBFun)
        {
            return true;
        }

        if (a.GPSFunction && !b.GPSFunction)
        {
            c = string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528442)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)]);
            return false;
        }

        if (a.BluetoothFunction && !b.BluetoothFunction)
        {
            c = string.Format(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528442)], CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556411)]);
            return false;
        }

        if ((_iAFun & _iBFun) == _iBFun)
        {
            return true;
        }

        // The message lists the functions that b has and a lacks, as built by
        // GetMissingFunctionNames.
        c = string.Format(StringLoader.Lookup(-1786528435), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528345)],
            GetMissingFunctionNames(a, b), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528342)]);
        return false;
    }

    /// <summary>
    /// Collects the display names of GPS and Bluetooth when b has them and a does not. The GPS name
    /// is followed by a separator, and any trailing '、' is stripped before returning.
    /// </summary>
    private string GetMissingFunctionNames(OptionalFunction a, OptionalFunction b)
    {
        string _szFuncName = string.Empty;

        if (b.GPSFunction)
        {
            if (!a.GPSFunction)
            {
                _szFuncName = _szFuncName + CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556354)] + StringLoader.Lookup(-1786528335);
            }
        }

        if (b.BluetoothFunction)
        {
            if (!a.BluetoothFunction)
            {
                _szFuncName = _szFuncName + CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786556411)];
            }

        }
        _szFuncName = _szFuncName.TrimEnd('、');
        return _szFuncName;
    }

    /// <summary>
    /// Sends a Clear request for table b. It succeeds only if the reply echoes the same table with
    /// operation type 2 and a remaining item count of 0. An unreadable reply returns false.
    /// </summary>
    private bool ClearTable(Form a, byte b, byte c)
    {
        bool _blSuccess = false;
        byte[] _byData = requestBuilder.BuildEmptyRequest(b, RequestOptType.Clear);
        Response = null;
        //Command
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, c, _byData);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _readBack = new byte[MaxFrameSize];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _readBack, ref _rspResult))
        {
            DBT_COMMData _dataInfo = mDeviceInfoProcess.ParseCommData(_readBack);

            if (_dataInfo.ucTableId == b && _dataInfo.ucOptType == 2 && _dataInfo.usItemTotalNum == 0)
            {
                _blSuccess = true;
            }
            else
            {
                _blSuccess = false;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Sets the key from password d, enters ReadFile mode with encryption mode 3, asks for the
    /// length of file c, then copies blocks into the local file e until the offset reaches that
    /// length.
    /// </summary>
    public bool DownloadFile(Form a, BackgroundWorker b, ushort c, string d, string e)
    {
        SetAesKeyFromPassword(d);
        b.ReportProgress(1);

        if (SetWorkMode(a, SystemOperation.ReadFile, 3, false))
        {
            int _iTotalLength = (int)GetFileLength(a, c);
            // A length of 0 ends the operation with a message, before any local file is created.
            if (_iTotalLength == 0)
            {
                ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528378)]);
                return false;
            }

            // FileMode.Create truncates an existing file at path e.
            FileStream _fileStream = new FileStream(e, FileMode.Create, FileAccess.Write);
            try
            {
                FileBlockModel _fileBlock = new FileBlockModel();
                _fileBlock.ucOffset = 0;
                // Each request asks for the block starting at the running offset, and the offset
                // advances by the size the radio actually returned.
                do
                {
                    _fileBlock = ReadFileBlock(a, _fileBlock.ucOffset);
                    // An empty block ends the download with a message. The partly written local
                    // file stays on disk.
                    if (_fileBlock.ucBlockSize == 0)
                    {
                        ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528371)]);
                        _fileStream.Close();
                        _fileStream.Dispose();
                        return false;
                    }

                    _fileStream.Write(_fileBlock.ucDataBlock, 0, (int)_fileBlock.ucBlockSize);
                    _fileBlock.ucOffset = _fileBlock.ucOffset + _fileBlock.ucBlockSize;
                    _fileStream.Position = _fileBlock.ucOffset;
                    // Percentage of bytes received so far. For example, an offset of 512 in a
                    // 2048-byte file reports 25.
                    b.ReportProgress((int)(_fileBlock.ucOffset * 100) / _iTotalLength);

                } while (_fileBlock.ucOffset < _iTotalLength);
            }
            finally
            {
                _fileStream.Dispose();
            }

            if (SetWorkMode(a, SystemOperation.Normal, 3, false))
            {
                b.ReportProgress(100);
                PumpMessagesFor(this.settleDelay);
                ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528368)]);
                return true;
            }
        }
        else
        {
            ShowPendingError(a, null);
        }

        return false;
    }

    /// <summary>
    /// 上传文件
    /// </summary>
    /// <param name="a">Form</param>
    /// <param name="b">BackgroundWorker</param>
    /// <param name="c">文件列表</param>
    /// <param name="d">密码</param>
    /// <returns>
    /// true  写入成功
    /// false 写入失败
    /// </returns>
    public bool UploadFiles(Form a, BackgroundWorker b, FileInfo[] c, string d)
    {
        // Sets the key from password d and enters WriteFile mode with encryption mode 1. For each
        // file in c, it sends a header with name and size, then the content in 256-byte blocks. A
        // file missing on disk shows a message and is skipped, and the loop goes on with the next
        // file.
        SetAesKeyFromPassword(d);
        b.ReportProgress(1);
        if (SetWorkMode(a, SystemOperation.WriteFile, 1, false))
        {
            FileStream _fileStream;
            for (int _byIndex = 0; _byIndex < c.Length; _byIndex++)
            {
                if (File.Exists(c[_byIndex].FullName))
                {
                    _fileStream = new FileStream(c[_byIndex].FullName, FileMode.OpenOrCreate, FileAccess.Read);
                    try
                    {
                        fileLength = _fileStream.Length;
                        int curposition = 0;

                        if (WriteFileHeader(a, c[_byIndex].Name, fileLength))
                        {
                            byte[] _packetData;
                            do
                            {
                                // Returns up to 256 bytes from curposition, with only the last
                                // chunk shorter. For example, a 600-byte file is sent as 256 bytes
                                // at 0, 256 at 256 and 88 at 512. A 0-byte file still sends one
                                // empty block, because the do-while body runs once.
                                _packetData = ReadChunk(_fileStream, curposition, 256, c[_byIndex].FullName);

                                int _byDataLen = _packetData.Length;
                                if (!WriteFileBlock(a, (ushort)_byDataLen, (uint)curposition, _packetData))
                                {
                                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528281)]);
                                    return false;
                                }
                                curposition = curposition + _packetData.Length;
                            } while (curposition < fileLength);
                        }
                        else
                        {
                            return false;
                        }

                    }
                    finally
                    {
                        _fileStream.Dispose();
                    }
                }
                else
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528278)]);
                }
                // Uses the index of the file just handled, so after the last of n files it reports
                // (n-1)/n. The value 100 is reported only after the switch back to Normal.
                b.ReportProgress((int)(((double)_byIndex / c.Length) * 100));
            }

            if (SetWorkMode(a, SystemOperation.Normal, 1, false))
            {
                b.ReportProgress(100);
                PumpMessagesFor(settleDelay);
                ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528271)]);
                return true;
            }
        }
        else
        {
            ShowPendingError(a, null);
            return false;
        }

        return false;
    }

    /// <summary>
    /// 数据表数量
    /// </summary>
    public int GetPageCount(bool isHighVersion)
    {
        // The table ids loop from 1 up to and including this value.
        int _iSequenceLen = -1;
        if (isHighVersion)
            _iSequenceLen = 43;
        else
            _iSequenceLen = 42;

        return _iSequenceLen;
    }

    /// <summary>
    /// 定义数据表的Copy
    /// </summary>
    public bool[] CreateBoolArray(int a, bool b)
    {
        // Returns a new array of length a whose elements are all false.
        bool[] _bTableData = new bool[a];
        return _bTableData;
    }

    /// <summary>
    /// Seeks to position and does a single Read of up to size bytes. A short read returns a trimmed
    /// copy, so the caller can use Length as the block size.
    /// </summary>
    private byte[] ReadChunk(FileStream stream, int position, int size, string path)
    {
        byte[] _byData = new byte[size];   //固定的大小  256
        stream.Position = position;
        Int32 _iRet = stream.Read(_byData, 0, size);
        if (_iRet < size)
        {
            byte[] _byLastData = new byte[_iRet];
            Array.Copy(_byData, 0, _byLastData, 0, _iRet);
            return _byLastData;
        }
        return _byData;
    }

    /// <summary>
    /// 写频率参数表
    /// </summary>
    /// <param name="a">Form</param>
    /// <param name="b">机型对象</param>
    /// <param name="c">数据表编号</param>
    /// <param name="d">加密模式</param>
    /// <returns></returns>
    public bool WriteDataBlocks(Form a, RadioDataSet b, byte c, byte d)
    {
        // Writes list table c in as many frames as needed. The first ReadTableData call gives the
        // record length and sets _iCounter to the item count. Items per frame is (MaxFrameSize -
        // 8) / record length. For example, 32-byte records give (524 - 8) / 32 = 16 per frame, so
        // 40 items go out as 16, 16 and 8, with start indexes 0, 16 and 32.
        int _byItemTotalNum;
        int _iSequenceLen;
        byte[] _DataBuffer;
        byte[] _byTempData;
        int _iCounter;
        ushort _usSequenceNo;
        ushort _usStartNo;
        bool _blResult = false;

        _byItemTotalNum = 0;
        _iSequenceLen = 0;

        _usSequenceNo = 0;
        _usStartNo = 0;
        _DataBuffer = null;
        _iCounter = 0;

        bool _blIsHighVer = b.GetRadio().HightVer;

        _byTempData = requestBuilder.ReadTableData(c, b, 0, ref _iCounter);
        // A null first record means the table has nothing to write, which counts as success.
        if (_byTempData == null)
        {
            _blResult = true;
            return _blResult;
        }

        _iSequenceLen = _byTempData.Length;

        _usSequenceNo = (ushort)((MaxFrameSize - 8) / _iSequenceLen);
        int _byRemainCount;

        _byRemainCount = 0;            //开辟存放剩余数据的缓存

        // The loop below sends full frames while more than one frame's worth of items is left. The
        // tail is sent afterwards. For example, exactly 32 items at 16 per frame send one full
        // frame in the loop and the second 16 as the tail.
        if (_iCounter > _usSequenceNo) //传输数据条数大于一次能传输的条数
        {
            _byRemainCount = _iCounter;
            int temp;

            for (; _byRemainCount > _usSequenceNo; _byRemainCount = _byRemainCount - _usSequenceNo)
            {
                temp = 0;
                _DataBuffer = new byte[_usSequenceNo * _iSequenceLen];

                for (int i = 0; i < _usSequenceNo; i++)
                {
                    // _byItemTotalNum is both the index of the record to fetch and the running
                    // count of records placed into frames.
                    _byTempData = requestBuilder.ReadTableData(c, b, _byItemTotalNum, ref _iCounter);

                    _byTempData.CopyTo(_DataBuffer, temp * _iSequenceLen);
                    _byItemTotalNum = _byItemTotalNum + 1;
                    temp++;
                }

                if (!SendDataChunk(a, c, _usSequenceNo, _usStartNo, _iSequenceLen, _DataBuffer, d, _blIsHighVer))
                {
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
                    return _blResult;
                }
                // The radio receives this start index with the next frame, so items are placed
                // after those already written.
                _usStartNo = (ushort)_byItemTotalNum;
            }

            temp = 0;
            _DataBuffer = new byte[_byRemainCount * _iSequenceLen];


            for (int i = 0; i < _byRemainCount; i++)
            {
                _byTempData = requestBuilder.ReadTableData(c, b, _byItemTotalNum, ref _iCounter);
                _byTempData.CopyTo(_DataBuffer, temp * _iSequenceLen);
                _byItemTotalNum = _byItemTotalNum + 1;
                temp++;
            }

            if (!SendDataChunk(a, c, _byRemainCount, _usStartNo, _iSequenceLen, _DataBuffer, d, _blIsHighVer))
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
                return _blResult;
            }
        }
        else
        {
            // All items fit in one frame starting at index 0. An item whose read throws leaves its
            // slot zero-filled, and the frame is still sent.
            _usStartNo = 0;
            _DataBuffer = new byte[_iCounter * _iSequenceLen];

            for (int i = 0; i < _iCounter; i++)
            {
                try
                {
                    _byTempData = requestBuilder.ReadTableData(c, b, _byItemTotalNum, ref _iCounter);
                    _byTempData.CopyTo(_DataBuffer, _byItemTotalNum * _iSequenceLen);
                    _byItemTotalNum = _byItemTotalNum + 1;
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                }
            }

            if (!SendDataChunk(a, c, _iCounter, _usStartNo, _iSequenceLen, _DataBuffer, d, _blIsHighVer))
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786542462)]);
                return _blResult;
            }
        }

        return true;
    }

    /// <summary>
    /// The first byte of the 4-byte parameter is the requested operation. c is the encryption mode
    /// of the frame. The reply must carry result code 0 in CheckCommandResult.
    /// </summary>
    public bool SetWorkMode(Form a, SystemOperation b, byte c, bool d)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _param = new byte[4];
        _param[0] = (byte)b;
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_SET_WORK_MODE, c, _param);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            _blSuccess = CheckCommandResult(a, _rsp);
        }
        return _blSuccess;
    }

    /// <summary>
    /// Sends the seed bytes and expects a 128-byte signature. The first two attempts are repeated
    /// when no reply arrives or the reply holds no signature. The third attempt handles whatever
    /// came back and shows the pending error on failure. A received signature either passes the RSA
    /// check or the alternate validator and returns true, or it shows an error and returns false
    /// with no further attempts.
    /// </summary>
    public bool VerifySignature(Form a)
    {
        bool _blLastTry = false;
        byte[] _signature;
        byte[] _seed = RemoteSettingsReader.ReadSeedBytes();
        for (int _iTry = 0; _iTry < 3; _iTry++)
        {
            Response = null;
            byte[] _command = BuildCommandFrame(CommandCode.CC_IND_SIGNATURE_VERIFY, 0, _seed);
            SendFrame(_command);
            ReceiveResponse();
            if (Response != null || _iTry >= 2)
            {
                // ReadSignature copies the signature from payload bytes 4 to 131 into this buffer.
                _signature = new byte[128];
                if (_iTry == 2)
                {
                    _blLastTry = true;
                }
                if (ReadSignature(a, Response, ref _signature, _blLastTry))
                {
                    if (signatureVerifier.VerifySignature(RemoteSettingsReader.ReadKeyBytes(), _signature) || RemoteSettingsReader.ValidateSignature(_signature))
                    {
                        return true;
                    }
                    ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528316)]);
                    return false;
                }
                if (_blLastTry)
                {
                    ShowPendingError(a, null);
                    return false;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Reads table 1 with encryption mode c and parses its data into b. Success needs only an
    /// intact, decryptable frame; no result code is checked.
    /// </summary>
    public bool ReadProductInfo(Form a, ref DBT_PRODUCT_INFO b, byte c)
    {
        bool _blSuccess = false;
        byte[] _request = requestBuilder.BuildRawRequest((byte)1, 0, 0, 0, new byte[4]);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, c, _request);
        Response = null;
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[16];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            DBT_COMMData _dataInfo = mDeviceInfoProcess.ParseCommData(_rsp);
            b = mDeviceInfoProcess.ParseProductInfo(_dataInfo.ucnData);
            _blSuccess = true;
        }
        return _blSuccess;
    }

    /// <summary>
    /// Writes b as a single record of table 1 and requires table result code 0.
    /// </summary>
    public bool WriteProductInfo(Form a, DBT_PRODUCT_INFO b, byte c)
    {
        bool _blSuccess = false;
        Response = null;
        RadioDataSerializer _serializer = new RadioDataSerializer();
        byte[] _data = _serializer.SerializeProductInfo(b);
        byte[] _request = requestBuilder.BuildWriteRequest((byte)1, 1, 0, _data.Length, _data, false);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, c, _request);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckTableResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Requests the items of table b starting at index d, with encryption mode f.
    /// ProcessDataResponse stores them in c and sets e to the index that follows the last item
    /// received.
    /// </summary>
    public bool SendItem(Form a, byte b, RadioDataSet c, ushort d, ref ushort e, byte f)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _request = requestBuilder.BuildRawRequest(b, 0, d, 0, new byte[4]);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, f, _request);
        SendFrame(_command);
        ReceiveResponse();
        if (ProcessDataResponse(a, Response, c, ref e))
        {
            _blSuccess = true;
        }
        return _blSuccess;
    }

    /// <summary>
    /// Writes c items of e bytes each from buffer f into table b, starting at item index d, with
    /// encryption mode g. h passes the high-version flag to the request builder.
    /// </summary>
    public bool SendDataChunk(Form a, byte b, int c, ushort d, int e, byte[] f, byte g, bool h)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _request = requestBuilder.BuildWriteRequest(b, c, d, e, f, h);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, g, _request);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckTableResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Reads table b unencrypted. If the reply cannot be unpacked, the list stays empty and c keeps
    /// its incoming value. Callers rely on this by testing ucTableId for 0.
    /// </summary>
    public IList<FM_PARA_T> ReadParameterList(Form a, DatabaseId b, ref DBT_COMMData c)
    {
        IList<FM_PARA_T> _paraList = new List<FM_PARA_T>();
        Response = null;
        byte[] _request = requestBuilder.BuildRawRequest((byte)b, 0, 0, 0, new byte[4]);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, 0, _request);
        SendFrame(_command);
        ReceiveResponse();
        ParseParameterList(a, Response, ref _paraList, ref c);
        return _paraList;
    }

    /// <summary>
    /// Parses the raw Response directly, without UnpackFrame, so neither the CRC nor decryption is
    /// applied. Replies shorter than 12 bytes give null.
    /// </summary>
    public DBT_RF_DATA_DT ReadRfData(Form a, byte b)
    {
        byte[] _request = BuildRfRequest(b);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_RF_PARA_OPER, 0, _request);
        Response = null;
        SendFrame(_command);
        ReceiveResponse();
        if (Response == null || Response.Length < 12)
        {
            return null;
        }
        DBT_RF_DATA_DT _rfData = new DBT_RF_DATA_DT();
        ParseRfData(b, Response, ref _rfData, false);
        return _rfData;
    }

    /// <summary>
    /// Two layouts are read. A device reply has the item count at byte 8 and records from byte 12.
    /// The file layout (tableIdFirst) has the table id at byte 0, the count at byte 1 and records
    /// from byte 4. Each record is 12 bytes. For example, a reply with count 3 has records at 12,
    /// 24 and 36 and needs 48 bytes.
    /// </summary>
    public void ParseRfData(byte tableId, byte[] data, ref DBT_RF_DATA_DT rfData, bool tableIdFirst)
    {
        int _iOffset = 8;
        int _iHeaderSkip = 2;
        rfData.ucTableId = tableId;
        if (tableIdFirst)
        {
            _iHeaderSkip = 1;
            _iOffset = 0;
            rfData.ucTableId = data[_iOffset];
            _iOffset++;
        }
        rfData.ucSubItemCnt = data[_iOffset];
        // Reply: 8 + 2 + 2 = 12. File layout: after the id and count bytes the offset is 2, and 2
        // + 1 + 1... more precisely 1 + 1 + 2 = 4.
        _iOffset += _iHeaderSkip + 2;
        rfData.lstRMPara = new List<CCP_DB_RF_PARA_DT>();
        for (int i = 0; i < rfData.ucSubItemCnt; i++)
        {
            CCP_DB_RF_PARA_DT _para = new CCP_DB_RF_PARA_DT();
            _para.ulRxFreq = BitConverter.ToUInt32(data, _iOffset);
            _iOffset += 4;
            _para.ulTxFreq = BitConverter.ToUInt32(data, _iOffset);
            _iOffset += 4;
            _para.usParaValue = BitConverter.ToUInt16(data, _iOffset);
            // Advances 4 although the value field is 2 bytes, which matches the 12-byte record
            // written by SerializeRfParameter.
            _iOffset += 4;
            rfData.lstRMPara.Add(_para);
        }
    }

    /// <summary>
    /// Any one of three reply patterns counts as success: command byte 131; command byte 129 with
    /// byte 9 zero; or bytes 8 and 9 equal to 0 and 2.
    /// </summary>
    public bool WriteRfData(Form a, DBT_RF_DATA_DT b)
    {
        byte[] _data = SerializeRfData(b);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_RF_PARA_OPER, 0, _data);
        Response = null;
        SendFrame(_command);
        ReceiveResponse();
        if (Response == null || Response.Length < 12)
        {
            return false;
        }
        if (Response[4] == 131)
        {
            return true;
        }
        if (Response[4] == 129 && Response[9] == 0)
        {
            return true;
        }
        int _iIndex = 8;
        if (Response[_iIndex] == 0 && Response[_iIndex + 1] == 2)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A 4-byte header (count, 3, 2, table id) followed by one 12-byte record per entry. For
    /// example, two records give 28 bytes.
    /// </summary>
    public byte[] SerializeRfData(DBT_RF_DATA_DT rfData)
    {
        byte[] _data = new byte[12 * rfData.lstRMPara.Count + 4];
        _data[0] = rfData.ucSubItemCnt;
        _data[1] = 3;
        _data[2] = 2;
        _data[3] = rfData.ucTableId;
        int _iOffset = 4;
        for (int i = 0; i < rfData.lstRMPara.Count; i++)
        {
            SerializeRfParameter(rfData.lstRMPara[i]).CopyTo(_data, _iOffset);
            _iOffset += 12;
        }
        return _data;
    }

    /// <summary>
    /// An 8-byte read request for one RF table, with bytes 4 to 7 left zero.
    /// </summary>
    public byte[] BuildRfRequest(byte tableId)
    {
        byte[] _data = new byte[8];
        _data[0] = 1;
        _data[1] = 4;
        _data[2] = 2;
        _data[3] = tableId;
        return _data;
    }

    /// <summary>
    /// Same records as SerializeRfData, but with a header of table id, count and two zero bytes,
    /// which is the layout ParseRfData reads when tableIdFirst is true.
    /// </summary>
    public byte[] SerializeRfDataTableFirst(DBT_RF_DATA_DT rfData)
    {
        byte[] _data = new byte[12 * rfData.lstRMPara.Count + 4];
        _data[0] = rfData.ucTableId;
        _data[1] = rfData.ucSubItemCnt;
        int _iOffset = 4;
        for (int i = 0; i < rfData.lstRMPara.Count; i++)
        {
            SerializeRfParameter(rfData.lstRMPara[i]).CopyTo(_data, _iOffset);
            _iOffset += 12;
        }
        return _data;
    }

    /// <summary>
    /// Receive frequency at bytes 0 to 3, transmit frequency at 4 to 7, the 2-byte value at 8 and
    /// 9, and bytes 10 and 11 left zero.
    /// </summary>
    private byte[] SerializeRfParameter(CCP_DB_RF_PARA_DT parameter)
    {
        byte[] _data = new byte[12];
        BitConverter.GetBytes(parameter.ulRxFreq).CopyTo(_data, 0);
        BitConverter.GetBytes(parameter.ulTxFreq).CopyTo(_data, 4);
        BitConverter.GetBytes(parameter.usParaValue).CopyTo(_data, 8);
        return _data;
    }

    /// <summary>
    /// Reads RF tables 49 to 77 (29 tables) and saves them to file b. The first unreadable table
    /// stops the method before anything is saved.
    /// </summary>
    public bool ReadRfTables(Form a, string b)
    {
        List<DBT_RF_DATA_DT> _rfList = new List<DBT_RF_DATA_DT>();
        int _iProgress = 1;
        for (byte _byTableId = 49; _byTableId < 78; _byTableId++)
        {
            _iProgress++;
            DBT_RF_DATA_DT _rfData = ReadRfData(a, _byTableId);
            if (_rfData == null)
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528309)]);
                return false;
            }
            _rfList.Add(_rfData);
        }
        RecordFileCodec.SaveRecords(b, null, null, _rfList);
        return true;
    }

    /// <summary>
    /// Static helper that builds its own programmer with the fixed IV and the empty-password key.
    /// It writes the header line and then one hex line per encrypted table. A null or empty list
    /// writes nothing and leaves any existing file untouched. Otherwise an existing file is deleted
    /// and rewritten.
    /// </summary>
    public static void ExportRfDataToText(string a, IList<DBT_RF_DATA_DT> b)
    {
        RadioProgrammer _programmer = new RadioProgrammer();
        _programmer.InitAesCipher();
        _programmer.SetAesKeyFromPassword(string.Empty);
        TXTManager _txtManager = new TXTManager();
        IList<string> _lines = new List<string>();
        byte[] _data = null;
        if (b != null && b.Count > 0)
        {
            _lines.Add(commandScriptHeader);
            foreach (DBT_RF_DATA_DT _rfData in b)
            {
                _data = _programmer.SerializeRfDataTableFirst(_rfData);
                _data = _programmer.EncryptPayload(_data);
                _lines.Add(JALBETIX_EncodingConvert.ByteArrayToHexString(_data));
            }
        }
        if (_lines.Count > 0)
        {
            if (File.Exists(a))
            {
                File.Delete(a);
            }
            _txtManager.WriteTxt(a, _lines);
        }
    }

    /// <summary>
    /// Writes all of c's items as one unencrypted frame starting at index 0, so the table must fit
    /// in a single frame.
    /// </summary>
    public bool WriteCommData(Form a, byte b, DBT_COMMData c)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _request = requestBuilder.BuildWriteRequest(b, (int)c.usItemTotalNum, 0, (int)c.usItemSize, c.ucnData, false);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, 0, _request);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckTableResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Sends the marshalled structure unencrypted and requires command result 0.
    /// </summary>
    public bool SetRfTxControl(Form a, RF_TX_CONTROL b)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _data = StructMarshaller.ToBytes(b);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_RF_TX_CONTROL, 0, _data);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckCommandResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Sends a reboot command with an empty 4-byte parameter and requires command result 0.
    /// </summary>
    public bool RebootDevice(Form a)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DEVICE_REBOOT, 0, new byte[4]);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckCommandResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Writes one 8-byte record to table b, unencrypted, and requires table result 0.
    /// </summary>
    public bool WriteParameter(Form a, byte b, FM_PARA_T c)
    {
        bool _blSuccess = false;
        Response = null;
        byte[] _data = StructMarshaller.ToBytes(c);
        byte[] _request = requestBuilder.BuildWriteRequest(b, 1, 0, 8, _data, false);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_DB_OPER, 0, _request);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckTableResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// A frame must be longer than 8 bytes. It must start with prefix 0xA55A, carry a CRC-16 over
    /// everything from byte 4 that matches bytes 2 and 3, and have total length equal to its length
    /// field plus 8. For example, a 4-byte payload needs a 12-byte frame. On success, c is replaced
    /// with the payload, decrypted when byte 5 is nonzero. Each failure sets LastError and returns
    /// false.
    /// </summary>
    private bool UnpackFrame(Form a, byte[] b, ref byte[] c, ref CommandCode d)
    {
        if (b != null && b.Length > 8)
        {
            byte[] _prefix = new byte[2];
            Array.Copy(b, 0, _prefix, 0, 2);
            // The command code is handed back even when a later check rejects the frame.
            d = (CommandCode)b[4];

            byte[] _crcBytes = new byte[2];
            byte[] _lenBytes = new byte[2];
            byte[] _crcData = new byte[b.Length - 4];
            Array.Copy(b, 4, _crcData, 0, b.Length - 4);
            int _iCrc = ChecksumUtil.ComputeCrc16Core(_crcData, 4129ul, 0ul, 0ul, 65535ul);
            Array.Copy(b, 2, _crcBytes, 0, 2);
            int _iExpectedCrc = ChecksumUtil.BytesToInt(_crcBytes);
            Array.Copy(b, 6, _lenBytes, 0, 2);
            int _iParaLen = ChecksumUtil.BytesToInt(_lenBytes);

            if (BitConverter.ToUInt16(_prefix, 0) != 0xA55A)
            {
                LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528290)];
                return false;
            }
            if (_iCrc != _iExpectedCrc)
            {
                LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531291)];
                return false;
            }
            if (_iParaLen + 8 != b.Length)
            {
                LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531288)];
                return false;
            }
            if (b[5] != 0)
            {
                byte[] _cipher = new byte[b.Length - 8];
                Array.Copy(b, 8, _cipher, 0, b.Length - 8);
                // A nonzero mode byte needs AesCipher with the matching key. A null result means
                // decryption failed and is reported as its own error.
                c = AesCipher.Decrypt(_cipher);
                if (c == null)
                {
                    LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528404)];
                    return false;
                }
            }
            else
            {
                c = new byte[b.Length - 8];
                Array.Copy(b, 8, c, 0, b.Length - 8);
            }
            return true;
        }
        LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531265)];
        return false;
    }

    /// <summary>
    /// Byte 0 is the command code and byte 1 the result. Only 0 returns true. Codes 1 to 9 take
    /// their text from ResultTextKeys, and 10 has its own text. A code above 10 returns false
    /// without touching LastError. A buffer too short to index is caught and reported with a
    /// general text.
    /// </summary>
    private bool CheckCommandResult(Form owner, byte[] response)
    {
        bool _blSuccess = false;
        try
        {
            CommandCode _command = (CommandCode)response[0];
            string _prefix = string.Concat(_command, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531326)]);
            byte _result = response[1];
            if (_result == 0)
            {
                _blSuccess = true;
            }
            else if (_result <= 9)
            {
                LastError = _prefix + CodeplugManager.DisplayTexts[StringLoader.Lookup(ResultTextKeys[_result - 1])];
            }
            else if (_result == 10)
            {
                LastError = _prefix + CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531238)];
            }
        }
        catch
        {
            LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531167)];
        }
        return _blSuccess;
    }

    /// <summary>
    /// Same scheme as CheckCommandResult, but byte 0 is a table id and the result code sits at byte
    /// 2.
    /// </summary>
    private bool CheckTableResult(Form owner, byte[] response)
    {
        bool _blSuccess = false;
        try
        {
            DatabaseId _tableId = (DatabaseId)response[0];
            string _prefix = string.Concat(_tableId, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531326)]);
            byte _result = response[2];
            if (_result == 0)
            {
                _blSuccess = true;
            }
            else if (_result <= 9)
            {
                LastError = _prefix + CodeplugManager.DisplayTexts[StringLoader.Lookup(ResultTextKeys[_result - 1])];
            }
            else if (_result == 10)
            {
                LastError = _prefix + CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531148)];
            }
        }
        catch
        {
            LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531167)];
        }
        return _blSuccess;
    }

    /// <summary>
    /// Payload byte 0 is a status. At 0, the 128 signature bytes are copied from offset 4. At 1, it
    /// fails, and LastError is set only on the last attempt so earlier retries stay silent. Any
    /// other status also fails silently.
    /// </summary>
    private bool ReadSignature(Form a, byte[] b, ref byte[] c, bool d)
    {
        bool _blSuccess = false;
        byte[] _rsp = new byte[132];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (_rsp[0] == 0)
            {
                _blSuccess = true;
                Array.Copy(_rsp, 4, c, 0, 128);
            }
            else if (_rsp[0] == 1)
            {
                _blSuccess = false;
                if (d)
                {
                    LastError = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531141)];
                }
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// A CC_RSP_COMMON reply means the radio sent a status instead of data. The status goes to
    /// LastError and the method returns false. Otherwise d becomes start plus count, for example 20
    /// + 15 = 35, and the items are stored. A reply with 0 items succeeds and leaves d unchanged.
    /// </summary>
    public bool ProcessDataResponse(Form a, byte[] b, RadioDataSet c, ref ushort d)
    {
        bool _blSuccess = false;
        byte[] _rsp = new byte[MaxFrameSize];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (_rspResult == CommandCode.CC_RSP_COMMON)
            {
                CheckCommandResult(a, _rsp);
            }
            else
            {
                DBT_COMMData _dataInfo = mDeviceInfoProcess.ParseCommData(_rsp);
                if (_dataInfo.usItemTotalNum != 0)
                {
                    d = (ushort)(_dataInfo.usCurItemStartIndex + _dataInfo.usItemTotalNum);
                    _blSuccess = FillCodeplugItems((DatabaseId)_dataInfo.ucTableId, c, _dataInfo.usCurItemStartIndex, d, _dataInfo.usItemSize, _dataInfo.ucnData);
                }
                else
                {
                    _blSuccess = true;
                }
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Cuts data into itemSize slices and appends one parsed item per index from startIndex up to
    /// endIndex. For example, start 20, end 23 and size 16 read slices at 0, 16 and 32. Items are
    /// appended, not placed by index, so requests must come in ascending order.
    /// </summary>
    private static void AddItems<T>(IList<T> list, byte[] data, ushort startIndex, ushort endIndex, ushort itemSize, Func<byte[], T> parse)
    {
        for (int _iIndex = startIndex, _iOffset = 0; _iIndex < endIndex; _iIndex++, _iOffset++)
        {
            byte[] _item = new byte[itemSize];
            Array.Copy(data, _iOffset * _item.Length, _item, 0, _item.Length);
            list.Add(parse(_item));
        }
    }

    /// <summary>
    /// Table ids above 24 go to FillExtendedItems on high-version radios and to FillLegacyItems
    /// otherwise. Lower ids are handled here: single-record tables replace the stored setting, and
    /// list tables append items. Any exception makes the result false.
    /// </summary>
    public bool FillCodeplugItems(DatabaseId a, RadioDataSet b, ushort c, ushort d, ushort e, byte[] f)
    {
        bool _blSuccess = true;
        try
        {
            byte _byTableId = (byte)a;
            if (_byTableId > 24)
            {
                if (b.GetRadio().HightVer)
                {
                    return FillExtendedItems((EncryptDbId)_byTableId, b, c, d, e, f);
                }
                return FillLegacyItems(a, b, c, d, e, f);
            }

            switch (a)
            {
                case DatabaseId.DbPi:
                    b.SetProductInfo(mDeviceInfoProcess.ParseProductInfo(f));
                    break;
                case DatabaseId.DbIi:
                    b.SetIdentityInfo(mDeviceInfoProcess.ParseIdentityInfo(f));
                    break;
                case DatabaseId.DbRPk:
                    // The program-key slot is reset to an empty default, and the received bytes
                    // are not parsed.
                    b.SetProgramKey(default(DBT_PROGRAM_KEY));
                    break;
                case DatabaseId.DbGs:
                    b.SetGsSettings(mDeviceInfoProcess.ParseGeneralSettings(f, b.GetRadio().HightVer));
                    break;
                case DatabaseId.DbUi:
                    b.SetUiPrompt(mDeviceInfoProcess.ParseUiPrompt(f));
                    break;
                case DatabaseId.DbBs:
                    b.SetButton(mDeviceInfoProcess.ParseButtons(f, b.GetRadio().HightVer));
                    break;
                case DatabaseId.CPS_DB_ID_MENU:
                    b.SetMenu(mDeviceInfoProcess.ParseMenu(f, b.GetRadio().HightVer));
                    break;
                case DatabaseId.CPS_DB_ID_GPS:
                    // High-version radios use an alternate GPS parser, and the DbPs id carries
                    // Bluetooth settings there instead of the patrol system.
                    if (b.GetRadio().HightVer)
                    {
                        b.SetGps(mDeviceInfoProcess.ParseGpsSettingsAlt(f));
                        break;
                    }
                    b.SetGps(mDeviceInfoProcess.ParseGpsSettings(f));
                    break;
                case DatabaseId.DbPs:
                    if (b.GetRadio().HightVer)
                    {
                        b.SetBluetooth(mDeviceInfoProcess.ParseBluetooth(f));
                        break;
                    }
                    b.SetPatrolSys(mDeviceInfoProcess.ParsePatrolSystem(f));
                    break;
                case DatabaseId.DbRs:
                    b.SetVoiceRecording(mDeviceInfoProcess.ParseVoiceRecording(f));
                    break;
                case DatabaseId.DbGpio:
                    b.SetGpio(mDeviceInfoProcess.ParseGpio(f));
                    break;
                case DatabaseId.DbRc:
                    b.SetTelemetry(mDeviceInfoProcess.ParseTelemetry(f));
                    break;
                case DatabaseId.DbLw:
                    b.SetWorkAlone(mDeviceInfoProcess.ParseWorkAlone(f));
                    break;
                case DatabaseId.DbDal:
                    AddItems(b.GetDAlarms(), f, c, d, e, item => mDeviceInfoProcess.ParseDigitalAlarm(item));
                    break;
                case DatabaseId.DbAal:
                    AddItems(b.GetAAlarms(), f, c, d, e, item => mDeviceInfoProcess.ParseAnalogAlarm(item));
                    break;
                case DatabaseId.CPS_DB_ID_SCAN:
                    b.SetScanBasic(mDeviceInfoProcess.ParseScanBasic(f));
                    break;
                case DatabaseId.DbSl:
                    AddItems(b.GetScans(), f, c, d, e, item => mDeviceInfoProcess.ParseScan(item));
                    break;
                case DatabaseId.CPS_DB_ID_ROAM:
                    b.SetRoamBasic(mDeviceInfoProcess.ParseRoamBasic(f));
                    break;
                case DatabaseId.DbRl:
                    AddItems(b.GetRoams(), f, c, d, e, item => mDeviceInfoProcess.ParseRoam(item));
                    break;
                case DatabaseId.DbDb:
                    b.SetDmrBasic(mDeviceInfoProcess.ParseDmrBasic(f));
                    break;
                case DatabaseId.DbDe:
                    b.SetDmrEncryptKey(mDeviceInfoProcess.ParseDmrEncryptKey(f));
                    break;
                case DatabaseId.CPS_DB_ID_DEL:
                    DBT_DMR_ENCRYPT_KEY_T _keyTable = default(DBT_DMR_ENCRYPT_KEY_T);
                    bool _blIsHighVer = b.GetRadio().HightVer;
                    // Primary key tables use slot 0 and pass the radio's version flag into the
                    // conversion.
                    AddItems(b.GetDmrKeyTablesPrimary(), f, c, d, e, item => _keyTable.ToModel(item, 0, _blIsHighVer));
                    break;
                // These ids are accepted without storing anything.
                case DatabaseId.DbWPk:
                case DatabaseId.DbPd:
                    break;
            }
        }
        catch
        {
            _blSuccess = false;
        }
        return _blSuccess;
    }

    /// <summary>
    /// Low-version meanings of ids above 24. Unlisted ids store nothing and still return true.
    /// </summary>
    public bool FillLegacyItems(DatabaseId a, RadioDataSet b, ushort c, ushort d, ushort e, byte[] f)
    {
        bool _blSuccess = true;
        try
        {
            switch (a)
            {
                case DatabaseId.DbCg:
                    AddItems(b.GetDcgs(), f, c, d, e, item => mDeviceInfoProcess.ParseDcg(item));
                    break;
                case DatabaseId.DbCl:
                    AddItems(b.GetDcontacts(), f, c, d, e, item => mDeviceInfoProcess.ParseDigitalContact(item));
                    break;
                case DatabaseId.DbRxgl:
                    AddItems(b.GetRxGroupLists(), f, c, d, e, item => mDeviceInfoProcess.ParseRxGroupList(item, false));
                    break;
                case DatabaseId.DbPml:
                    AddItems(b.GetPresetSms(), f, c, d, e, item => mDeviceInfoProcess.ParsePresetSms(item));
                    break;
                case DatabaseId.DbTts:
                    AddItems(b.GetTwoToneSystems(), f, c, d, e, item => mDeviceInfoProcess.ParseTwoToneSystem(item));
                    break;
                case DatabaseId.DbTtcl:
                    AddItems(b.GetTwoToneContacts(), f, c, d, e, item => mDeviceInfoProcess.ParseTwoToneContact(item));
                    break;
                case DatabaseId.DbTtf:
                    AddItems(b.GetTwoToneProperties(), f, c, d, e, item => mDeviceInfoProcess.ParseTwoToneProperty(item));
                    break;
                case DatabaseId.DbFtss:
                    b.SetFiveToneSignalConfig(mDeviceInfoProcess.ParseFiveToneSignalConfig(f));
                    break;
                case DatabaseId.DbFtcs:
                    AddItems(b.GetFiveToneCodeSequences(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneCodeSeq(item));
                    break;
                case DatabaseId.DbFtcm:
                    AddItems(b.GetFiveToneCodeTelegrams(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneCodeTelegram(item));
                    break;
                case DatabaseId.DbFtdd:
                    AddItems(b.GetFiveToneDecodeDefs(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneDecodeDef(item));
                    break;
                case DatabaseId.DbFtaa:
                    AddItems(b.GetFiveToneAutoAcks(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneAutoAck(item));
                    break;
                case DatabaseId.DbFts:
                    AddItems(b.GetFiveToneSystems(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneSystem(item));
                    break;
                case DatabaseId.DbFtcl:
                    AddItems(b.GetFiveToneContacts(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneContact(item));
                    break;
                case DatabaseId.DbFtf:
                    AddItems(b.GetFiveToneProperties(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneProperty(item));
                    break;
                case DatabaseId.DbZl:
                    AddItems(b.GetZones(), f, c, d, e, item => mDeviceInfoProcess.ParseZone(b, item, false));
                    break;
                case DatabaseId.DbChl:
                    AddItems(b.GetChannels(), f, c, d, e, item => mDeviceInfoProcess.ParseChannel(item, false));
                    break;
                case DatabaseId.DbTel:
                    AddItems(b.GetPcontacts(), f, c, d, e, item => mDeviceInfoProcess.ParsePersonalContact(item));
                    break;
            }
        }
        catch
        {
            _blSuccess = false;
        }
        return _blSuccess;
    }

    /// <summary>
    /// High-version meanings of ids above 24. The two key tables convert into slots 5 and 6 with
    /// the high-version flag set. Unlisted ids store nothing and return true.
    /// </summary>
    public bool FillExtendedItems(EncryptDbId a, RadioDataSet b, ushort c, ushort d, ushort e, byte[] f)
    {
        bool _blSuccess = true;
        try
        {
            DBT_DMR_ENCRYPT_KEY_T _keyTable = default(DBT_DMR_ENCRYPT_KEY_T);
            switch (a)
            {
                case EncryptDbId.DbKey1:
                    AddItems(b.GetDmrKeyTablesSpare(), f, c, d, e, item => _keyTable.ToModel(item, 5, true));
                    break;
                case EncryptDbId.DbKey2:
                    AddItems(b.GetDmrKeyTablesBackup(), f, c, d, e, item => _keyTable.ToModel(item, 6, true));
                    break;
                case EncryptDbId.DbCg:
                    AddItems(b.GetDcgs(), f, c, d, e, item => mDeviceInfoProcess.ParseDcg(item));
                    break;
                case EncryptDbId.DbCl:
                    AddItems(b.GetDcontacts(), f, c, d, e, item => mDeviceInfoProcess.ParseDigitalContact(item));
                    break;
                case EncryptDbId.DbRxgl:
                    AddItems(b.GetRxGroupLists(), f, c, d, e, item => mDeviceInfoProcess.ParseRxGroupList(item, true));
                    break;
                case EncryptDbId.DbPml:
                    AddItems(b.GetPresetSms(), f, c, d, e, item => mDeviceInfoProcess.ParsePresetSms(item));
                    break;
                case EncryptDbId.DbTts:
                    AddItems(b.GetTwoToneSystems(), f, c, d, e, item => mDeviceInfoProcess.ParseTwoToneSystem(item));
                    break;
                case EncryptDbId.DbTtcl:
                    AddItems(b.GetTwoToneContacts(), f, c, d, e, item => mDeviceInfoProcess.ParseTwoToneContact(item));
                    break;
                case EncryptDbId.DbTtf:
                    AddItems(b.GetTwoToneProperties(), f, c, d, e, item => mDeviceInfoProcess.ParseTwoToneProperty(item));
                    break;
                case EncryptDbId.DbFtss:
                    b.SetFiveToneSignalConfig(mDeviceInfoProcess.ParseFiveToneSignalConfig(f));
                    break;
                case EncryptDbId.DbFtcs:
                    AddItems(b.GetFiveToneCodeSequences(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneCodeSeq(item));
                    break;
                case EncryptDbId.DbFtcm:
                    AddItems(b.GetFiveToneCodeTelegrams(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneCodeTelegram(item));
                    break;
                case EncryptDbId.DbFtdd:
                    AddItems(b.GetFiveToneDecodeDefs(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneDecodeDef(item));
                    break;
                case EncryptDbId.DbFtaa:
                    AddItems(b.GetFiveToneAutoAcks(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneAutoAck(item));
                    break;
                case EncryptDbId.DbFts:
                    AddItems(b.GetFiveToneSystems(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneSystem(item));
                    break;
                case EncryptDbId.DbFtcl:
                    AddItems(b.GetFiveToneContacts(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneContact(item));
                    break;
                case EncryptDbId.DbFtf:
                    AddItems(b.GetFiveToneProperties(), f, c, d, e, item => mDeviceInfoProcess.ParseFiveToneProperty(item));
                    break;
                case EncryptDbId.DbZl:
                    AddItems(b.GetZones(), f, c, d, e, item => mDeviceInfoProcess.ParseZone(b, item, true));
                    break;
                case EncryptDbId.DbChl:
                    AddItems(b.GetChannels(), f, c, d, e, item => mDeviceInfoProcess.ParseChannel(item, true));
                    break;
            }
        }
        catch
        {
            _blSuccess = false;
        }
        return _blSuccess;
    }

    /// <summary>
    /// On an unreadable frame, both c and d keep their incoming values.
    /// </summary>
    public void ParseParameterList(Form a, byte[] b, ref IList<FM_PARA_T> c, ref DBT_COMMData d)
    {
        byte[] _rsp = new byte[40];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            d = mDeviceInfoProcess.ParseCommData(_rsp);
            c = mDeviceInfoProcess.ParseFrequencyList(d.ucnData, (int)d.usItemTotalNum, (int)d.usItemSize);
        }
    }

    /// <summary>
    /// With detail, it shows LastError, a separator and the detail. Without detail, it shows
    /// LastError only when it is not empty. Each shown message resets LastError, and nothing
    /// happens when there is neither detail nor error.
    /// </summary>
    public void ShowPendingError(Form owner, string detail)
    {
        if (detail != null)
        {
            ShowErrorMessage(owner, LastError + StringLoader.Lookup(-1786531186) + detail);
        }
        else if (string.Empty != LastError)
        {
            ShowErrorMessage(owner, LastError);
        }
        else
        {
            return;
        }
        LastError = string.Empty;
    }

    /// <summary>
    /// Requests the length of file fileId with encryption mode 3. DownloadFile treats a 0 result as
    /// "no file".
    /// </summary>
    public uint GetFileLength(Form owner, ushort fileId)
    {
        ReadFileModel _request = new ReadFileModel();
        Response = null;
        _request.ucFileId = fileId;
        _request.ucnReserved = new byte[2];
        byte[] _data = StructMarshaller.ToBytes(_request);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_READ_FILE, 3, _data);
        SendFrame(_command);
        ReceiveResponse();
        return ParseFileLength(owner, Response);
    }

    private uint ParseFileLength(Form a, byte[] b)
    {
        RSPReadFile _fileInfo = new RSPReadFile();
        int _iSize = Marshal.SizeOf(typeof(RSPReadFile));
        byte[] _rsp = new byte[_iSize];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            _fileInfo = (RSPReadFile)StructMarshaller.FromBytes(_rsp, typeof(RSPReadFile));
        }
        return _fileInfo.ucFileLength;
    }

    /// <summary>
    /// Asks for the block at offset with encryption mode 3. The reply is parsed into a
    /// FileBlockModel carrying size, offset and data.
    /// </summary>
    public FileBlockModel ReadFileBlock(Form owner, uint offset)
    {
        Response = null;
        byte[] _data = StructMarshaller.ToBytes(new DM037_V2.Model.ReadFileBlock() { ucOffSet = offset });
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_READ_FILE_BLOCK, 3, _data);
        SendFrame(_command);
        ReceiveResponse();
        return ParseFileBlockResponse(owner, Response);
    }

    private FileBlockModel ParseFileBlockResponse(Form a, byte[] b)
    {
        FileBlockModel _fileBlock = new FileBlockModel();
        int _iSize = Marshal.SizeOf(typeof(FileBlockModel));
        byte[] _rsp = new byte[_iSize];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            _fileBlock = mDeviceInfoProcess.ParseFileBlock(_rsp);
        }
        return _fileBlock;
    }

    /// <summary>
    /// The file name is packed into a 32-byte UTF-8 field and the size is cast to uint. The reply
    /// timeout is raised to 10 s for this one request and set back to 2000 ms afterwards, whether
    /// or not it succeeds.
    /// </summary>
    public bool WriteFileHeader(Form owner, string fileName, long fileSize)
    {
        bool _blSuccess = false;
        WriteFile _header = new WriteFile();
        Response = null;
        _header.ucnFileName = mModelTable.EncodeUtf8Fixed(fileName, 32);
        _header.ucFileSize = (uint)fileSize;
        byte[] _data = StructMarshaller.ToBytes(_header);
        responseTimeout = 10000;
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_WRITE_FILE, 1, _data);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(owner, Response, ref _rsp, ref _rspResult))
        {
            if (CheckCommandResult(owner, _rsp))
            {
                _blSuccess = true;
            }
        }
        responseTimeout = 2000;
        return _blSuccess;
    }

    /// <summary>
    /// Sends one block with its size and file offset under encryption mode 1. The radio must return
    /// command result 0.
    /// </summary>
    public bool WriteFileBlock(Form owner, ushort blockSize, uint offset, byte[] block)
    {
        bool _blSuccess = false;
        FileBlockModel _fileBlock = new FileBlockModel();
        Response = null;
        _fileBlock.ucBlockSize = blockSize;
        _fileBlock.ucOffset = offset;
        _fileBlock.ucDataBlock = block;
        byte[] _data = mComProtocolInfoProcess.SerializeFileBlock(_fileBlock);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_WRITE_FILE_BLOCK, 1, _data);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[MaxFrameSize];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(owner, Response, ref _rsp, ref _rspResult))
        {
            if (CheckCommandResult(owner, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    public void ResetState()
    {
    }

    /// <summary>
    /// Sends the restore command with encryption mode b and requires table result 0.
    /// </summary>
    public bool RestoreRfData(Form a, byte b)
    {
        bool _blSuccess = false;
        Response = null;
        RadioDataSerializer _serializer = new RadioDataSerializer();
        byte[] _data = _serializer.SerializeSaveRfDataIndication(new CCP_IND_SAVE_RF_DATA());
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_RESTORE_RF_DATA, b, _data);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckTableResult(a, _rsp))
            {
                _blSuccess = true;
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// Resets the key to the empty-password digest and then sends the restore command unencrypted.
    /// An intact reply with a nonzero result shows a combined error message.
    /// </summary>
    public bool RestoreFactoryData(Form a, string b)
    {
        bool _blSuccess = false;
        Response = null;
        RadioDataSerializer _serializer = new RadioDataSerializer();
        byte[] _data = _serializer.SerializeRestoreFactoryIndication(new CCP_IND_RESTORE_FACTORY_DATA());
        SetAesKeyFromPassword(string.Empty);
        byte[] _command = BuildCommandFrame(CommandCode.CC_IND_RESTORE_FACTORY_DATA, 0, _data);
        SendFrame(_command);
        ReceiveResponse();

        byte[] _rsp = new byte[4];
        CommandCode _rspResult = CommandCode.CC_IND_CMD_NUM;
        if (UnpackFrame(a, Response, ref _rsp, ref _rspResult))
        {
            if (CheckCommandResult(a, _rsp))
            {
                _blSuccess = true;
            }
            else
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531238)] + StringLoader.Lookup(-1786531186) + CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531177)]);
            }
        }
        return _blSuccess;
    }

    /// <summary>
    /// The key is the 16-byte MD5 digest of the password's ASCII bytes, with null treated as empty.
    /// The same password always yields the same key, which lets the radio and this code agree
    /// without sending the key.
    /// </summary>
    public void SetAesKeyFromPassword(string a)
    {
        if (string.IsNullOrEmpty(a))
        {
            a = string.Empty;
        }
        byte[] _key = Encoding.ASCII.GetBytes(a);
        _key = md5Provider.ComputeHash(_key);
        AesCipher.Key = _key;
    }

    /// <summary>
    /// Same derivation as SetAesKeyFromPassword, but the digest is returned instead of being
    /// installed. WriteCodeplug sends it as program-key data.
    /// </summary>
    public byte[] HashPassword(string a)
    {
        if (string.IsNullOrEmpty(a))
        {
            a = string.Empty;
        }
        byte[] _hash = Encoding.ASCII.GetBytes(a);
        _hash = md5Provider.ComputeHash(_hash);
        return _hash;
    }

    /// <summary>
    /// Reads the DMR basic settings, changes the radio id and writes them back through SetDmrBasic.
    /// A negative id wraps under the uint cast, so -1 becomes 4294967295.
    /// </summary>
    public void SetRadioId(RadioDataSet radioDataSet, int radioId)
    {
        DBT_DMR_BASIC _dmrBasic = radioDataSet.GetDmrBasic();
        _dmrBasic.ulRadioId = (uint)radioId;
        radioDataSet.SetDmrBasic(_dmrBasic);
    }

    /// <summary>
    /// Odd-length input gets a leading '0', so "ABC" becomes "0ABC" and parses to 0x0A, 0xBC. A
    /// pair that is not valid hex becomes 0 instead of failing. Only null or empty input returns
    /// false.
    /// </summary>
    public bool TryParseHex(string a, out byte[] b)
    {
        if (string.IsNullOrEmpty(a))
        {
            b = null;
            return false;
        }
        string _hex = a;
        if (_hex.Length % 2 == 1)
        {
            _hex = "0" + _hex;
        }
        b = new byte[_hex.Length / 2];
        for (int i = 0; i < _hex.Length / 2; i++)
        {
            byte _value;
            if (byte.TryParse(_hex.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out _value))
            {
                b[i] = _value;
            }
            else
            {
                b[i] = 0;
            }
        }
        return true;
    }

    /// <summary>
    /// Sets the key from password c, identifies the device with its own handshake, and then reads
    /// every table in ExportData mode with encryption mode 2, using e as the layout flag. With e
    /// set it also reads RF tables 49 to 78; otherwise it reads parameter tables 48 to 68.
    /// Everything is saved to file d.
    /// </summary>
    public bool ExportCodeplug(Form a, BackgroundWorker b, string c, string d, bool e)
    {
        bool _blSuccess = false;
        SetAesKeyFromPassword(c);
        b.ReportProgress(1);
        int _iProgress = 1;
        byte _byOperCounter = 2;
        IList<DBT_COMMData> _cpsData = new List<DBT_COMMData>();
        IList<DBT_RF_DATA_DT> _rfData = new List<DBT_RF_DATA_DT>();
        Model _devModel = IdentifyDevice(a);
        RadioDataSet _model = new RadioDataSet(_devModel);

        if (SetWorkMode(a, SystemOperation.ExportData, _byOperCounter, false))
        {
            // Same table walk as ReadCodeplug, but the layout comes from e instead of the detected
            // model.
            int _byLoopCount = GetPageCount(e);
            for (int _byLoop = 1; _byLoop <= _byLoopCount; _byLoop++)
            {
                int _iStepProgress = 1;
                if (IsSupportedPage((byte)_byLoop, e))
                {
                    int _bySubItemCount = 1;
                    if (IsSupportedItem((byte)_byLoop, e))
                    {
                        _bySubItemCount = GetItemCount(a, (byte)_byLoop, _byOperCounter);
                        if (_bySubItemCount == -1)
                        {
                            return false;
                        }
                    }

                    ushort _usStartIndex = 0;
                    ushort _usEndIndex = 0;
                    _iStepProgress = _iStepProgress + 2 * _byLoop;
                    while (_bySubItemCount == 1 || _usEndIndex <= _bySubItemCount - 1)
                    {
                        if (!SendItem(a, (byte)_byLoop, _model, _usStartIndex, ref _usEndIndex, _byOperCounter))
                        {
                            ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528494)]);
                            return false;
                        }
                        if (_bySubItemCount == 1)
                        {
                            break;
                        }
                        _usStartIndex = _usEndIndex;
                    }
                    b.ReportProgress(_iStepProgress);
                    _iProgress = _iStepProgress;
                }
            }

            // Zones hold channel numbers, and this step resolves them into channel objects from
            // the channels already read. It must therefore run after the table loop.
            for (int i = 0; i < _model.GetZones().Count; i++)
            {
                ZoneManager _zoneManager = new ZoneManager();
                DBT_ZONE _zone = _model.GetZones()[i];
                _zone.LstChannel = _zoneManager.ToChannelList(_model, _zone.usnChArray);
                _model.GetZones()[i] = _zone;
            }

            if (e)
            {
                for (int _iTableId = 49; _iTableId <= 78; _iTableId++)
                {
                    _iProgress++;
                    b.ReportProgress(_iProgress);
                    DBT_RF_DATA_DT _rfInfo = ReadRfData(a, (byte)_iTableId);
                    // Unlike ReadRfTables, a table that reports 0 sub-items also stops the export.
                    if (_rfInfo == null || _rfInfo.ucSubItemCnt == 0)
                    {
                        ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528309)]);
                        return false;
                    }
                    _rfData.Add(_rfInfo);
                }
                RecordFileCodec.SaveRecords(d, _model, null, _rfData);
            }
            else
            {
                for (int _iTableId = 48; _iTableId <= 68; _iTableId++)
                {
                    _iProgress++;
                    b.ReportProgress(_iProgress);
                    DatabaseId _tableId = (DatabaseId)_iTableId;
                    DBT_COMMData _cpsInfo = new DBT_COMMData();
                    ReadParameterList(a, _tableId, ref _cpsInfo);
                    // A table id still at 0 means the reply could not be parsed.
                    if (_cpsInfo.ucTableId == 0)
                    {
                        ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528309)]);
                        return false;
                    }
                    _cpsData.Add(_cpsInfo);
                }
                RecordFileCodec.SaveRecords(d, _model, _cpsData, null);
            }
        }
        else
        {
            ShowErrorMessage(a, LastError);
            return false;
        }

        if (SetWorkMode(a, SystemOperation.Normal, _byOperCounter, false))
        {
            b.ReportProgress(100);
            PumpMessagesFor(settleDelay);
            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531174)]);
            _blSuccess = true;
        }
        return _blSuccess;
    }

    /// <summary>
    /// Returns true whenever issuing the command does not throw, whatever result the radio reports.
    /// </summary>
    public bool WriteRfTxControl(Form owner, uint frequency, byte id, byte state)
    {
        try
        {
            RF_TX_CONTROL RFTxControl = new RF_TX_CONTROL();
            RFTxControl.ucFrequency = frequency;
            RFTxControl.ucID = id;
            RFTxControl.ucState = state;
            SetRfTxControl(owner, RFTxControl);
            return true;
        }
        catch
        {
        }
        return false;
    }
    /// <summary>
    /// 写CPS数据
    /// </summary>
    /// <param name="a">Form</param>
    /// <param name="b">BackgroundWorker</param>
    /// <param name="c">密码</param>
    /// <param name="d">数据文件路径</param>
    /// <param name="e">加密模式</param>
    /// <param name="f">是否高版本</param>
    public void ImportCodeplug(Form a, BackgroundWorker b, string c, string d, byte e, bool f)
    {
        // Sets the key from password c and enters ImportData mode with encryption mode e. It then
        // loads file d and writes its tables from 5 upward the way WriteCodeplug does. RF tables
        // are written on high-version radios, and parameter tables are written when the file has
        // no RF data. Each failure shows a message and returns.
        SetAesKeyFromPassword(c);
        b.ReportProgress(1);

        int _iProgress = 1;
        byte _byOperCounter = e;

        RadioDataSet _model;
        byte[] _byData;
        IList<DBT_COMMData> _cpsData = new List<DBT_COMMData>();
        IList<DBT_RF_DATA_DT> _rfData = new List<DBT_RF_DATA_DT>();
        RadioProgrammer _programmer = new RadioProgrammer();

        if (SetWorkMode(a, SystemOperation.ImportData, _byOperCounter, false))
        {
            _cpsData = new List<DBT_COMMData>();
            _rfData = new List<DBT_RF_DATA_DT>();
            // The loader replaces both lists through its out parameters, so the lists created
            // above are discarded.
            _model = RecordFileCodec.LoadRecords(d, out _cpsData, out _rfData, f);

            bool _blIsHighVer = f;
            // When the file has a model, its version flag overrides parameter f.
            if (_model != null)
                _blIsHighVer = _model.GetRadio().HightVer;

            if (_model != null)
            {
                int _byLoopCount = GetPageCount(_blIsHighVer);
                for (int _byLoop = 5; _byLoop <= _byLoopCount; _byLoop++)
                {
                    if (IsSupportedPage(_byLoop, _blIsHighVer))
                    {
                        int _iIndex = 1;

                        _iProgress = _iProgress + 2;
                        if (_programmer.IsSupportedItem(_byLoop, _blIsHighVer))
                        {
                            if (ClearTable(a, (byte)_byLoop, _byOperCounter))
                            {
                                if (!WriteDataBlocks(a, _model, (byte)_byLoop, _byOperCounter))
                                {
                                    return ;
                                }
                            }
                            else
                            {
                                ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528397)]);
                                return ;
                            }
                        }
                        else
                        {
                            _byData = requestBuilder.ReadTableData((byte)_byLoop, _model, 0, ref _iIndex);

                            if (_byData == null)
                                continue;
                            if (!SendDataChunk(a, (byte)_byLoop, _iIndex, 0, _byData.Length, _byData, _byOperCounter, _blIsHighVer))
                            {
                                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531103)]);
                                return ;
                            }
                        }
                        b.ReportProgress(_iProgress);
                    }
                }
            }
            // When the file holds RF data but the radio is not high-version, neither RF nor
            // parameter tables are written, because the parameter branch depends on this RF check.
            if (_rfData != null && _rfData.Count > 0)
            {
                if (_blIsHighVer)
                {
                    foreach (DBT_RF_DATA_DT _rfInfo in _rfData)
                    {
                        if (WriteRfData(a, _rfInfo))
                        {
                            _iProgress = _iProgress + 1;
                            b.ReportProgress(_iProgress);
                        }
                        else
                        {
                            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531084)]);
                            return ;
                        }
                    }
                }
            }
            else
            {
                if (_cpsData != null)
                {
                    foreach (DBT_COMMData _cpsInfo in _cpsData)
                    {
                        if (WriteCommData(a, _cpsInfo.ucTableId, _cpsInfo))
                        {
                            _iProgress = _iProgress + 1;
                            b.ReportProgress(_iProgress);
                        }
                        else
                        {
                            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531084)]);
                            return ;
                        }
                    }
                }
            }
        }
        else
        {
            ShowErrorMessage(a, LastError);
            return;
        }


        // Blocks the calling thread for 200 ms before the final switch back to Normal.
        System.Threading.Thread.Sleep(200);
        if (SetWorkMode(a, SystemOperation.Normal, _byOperCounter, true))
        {
            b.ReportProgress(100);
            PumpMessagesFor(settleDelay);
            ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531077)]);
        }
    }

    /// <summary>
    /// Reads table 2 from item 0 with encryption mode 3 into b.
    /// </summary>
    private bool RequestIdentityTable(Form a, RadioDataSet b)
    {
        ushort _usOffset = 0;
        if (!SendItem(a, (byte)2, b, 0, ref _usOffset, (byte)3))
        {
            ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528494)]);
            return false;
        }

        return true;
    }

    /// <summary>
    /// 写对应的名称
    /// </summary>
    /// <param name="a">Form</param>
    /// <param name="b">机型对象</param>
    /// <returns></returns>
    public bool SendCodeplug(Form a, RadioDataSet b)
    {
        // Only the identity-table read happens here, and its result decides the return value.
        Response = null;
        bool _blResult = false;

        if (!RequestIdentityTable(a, b))
        {
            return _blResult;
        }

        return true;
    }

    /// <summary>
    /// Reads parameter tables 48 to 68 (21 tables) unencrypted and saves them to file b without a
    /// codeplug model. The first unreadable table stops the method before anything is saved.
    /// </summary>
    public bool ReadAllCommData(Form a, string b)
    {
        int _iProgress = 1;
        IList<DBT_COMMData> _cpsData = new List<DBT_COMMData>();
        DatabaseId _tableId = DatabaseId.CPS_DB_ID_NONE;
        RadioDataSet _model = null;

        _cpsData = new List<DBT_COMMData>();
        _tableId = DatabaseId.CPS_DB_ID_NONE;

        for (int _byLoop = 48; _byLoop <= 68; _byLoop++)
        {
            _iProgress = _iProgress + 1;
            _tableId = (DatabaseId)_byLoop;
            DBT_COMMData _cpsInfo = new DBT_COMMData();
            ReadParameterList(a, _tableId, ref  _cpsInfo);
            if (_cpsInfo.ucTableId == 0)
            {
                ShowErrorMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786528309)]);
                return false;
            }
            _cpsData.Add(_cpsInfo);
        }
        RecordFileCodec.SaveRecords(b, _model, _cpsData, null);
        return true;
    }
    /// <summary>
    /// Loads file b and writes each parameter table in order. The first failure shows a message and
    /// stops, and the success message appears only when every table was written.
    /// </summary>
    public void ImportCommData(Form a, string b)
    {
        int _iProgress = 1;
        IList<DBT_COMMData> _cpsData = new List<DBT_COMMData>();
        IList<DBT_RF_DATA_DT> _rfData = new List<DBT_RF_DATA_DT>();
        RecordFileCodec.LoadRecords(b, out _cpsData, out _rfData, false);
        foreach (DBT_COMMData _cpsInfo in _cpsData)
        {
            if (WriteCommData(a, _cpsInfo.ucTableId, _cpsInfo))
            {
                _iProgress = _iProgress + 1;
            }
            else
            {
                ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531084)]);
                return;
            }
        }

        ShowInfoMessage(a, CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531122)]);
    }

    /// <summary>
    /// 弹出MessageBox指定消息
    /// </summary>
    /// <param name="owner">Form</param>
    /// <param name="message">消息内容</param>
    /// <returns>帮助指定窗体弹出消息的MessageBox</returns>
    public DialogResult ShowInfoMessage(Form owner, string message)
    {
        // All message helpers use an empty caption and are owned by the given form.
        return MessageBox.Show(owner, message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public DialogResult ShowWarningMessage(Form owner, string message)
    {
        return MessageBox.Show(owner, message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
    }
    public DialogResult ShowErrorMessage(Form owner, string message)
    {
        return MessageBox.Show(owner, message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    /// <summary>
    /// Offers OK and Cancel with an error icon and returns the button the user picked.
    /// </summary>
    public DialogResult ShowConfirmMessage(Form owner, string message)
    {
        return MessageBox.Show(owner, message, string.Empty, MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
    }

}

using System;
using System.Collections.Generic;
using System.Linq;
using BFDX_Common;
using System.Windows.Forms;
using DM037_V2.Model;

public sealed class RecordFileCodec {
    /// <summary>
    /// 單元分隔符。
    /// </summary>
    private static string COMMDELIMITER = StringLoader.Lookup(-1786519077);

    /// <summary>
    /// 保存通訊參數數據。
    /// </summary>
    /// <param name="path">需要保存的Settings檔名(含絕對路徑)。</param>
    /// <param name="devSetting">產品實體類實例。</param>
    public static void SaveRecords(string path, RadioDataSet devSetting, IList<DBT_COMMData> listComm, IList<DBT_RF_DATA_DT> dtRF) {
        RadioDataSerializer serializer = new RadioDataSerializer();
        RadioProgrammer aes = new RadioProgrammer();
        aes.InitAesCipher();
        aes.SetAesKeyFromPassword(string.Empty);
        TXTManager txt = new TXTManager();
        int index;
        byte[] src = null, des;
        DbtRequestBuilder conv = new DbtRequestBuilder();
        IList<string> listDataHex = new List<string>();
        bool higherRF = false;

        if (devSetting != null) {
            higherRF = devSetting.GetRadio().HightVer;
        } else {
            higherRF = ((dtRF != null) ? true : false);
        }
        int max = aes.GetPageCount(higherRF);
        // 保存通訊設置
        if (devSetting != null) {
            for (int part = 1; part <= max; part++) {
                int lineCount = 1;
                src = conv.ReadTableData((byte)part, devSetting, 0, ref lineCount);
                if (src != null) {
                    src = conv.BuildWriteRequest((byte)part, 0, 0, 0, src, higherRF);
                    int cnt = lineCount;
                    des = aes.AesCipher.Encrypt(src);
                    listDataHex.Add(BFDX_Common.BFDX_EncodingConvert.ByteArrayToHexString(des));

                    if (lineCount != 1) {
                        for (int i = 1; i < cnt; i++) {
                            index = i;
                            src = conv.ReadTableData((byte)part, devSetting, index, ref lineCount);
                            if (src != null) {
                                src = conv.BuildWriteRequest((byte)part, 0, 0, 0, src, higherRF);
                                des = aes.AesCipher.Encrypt(src);
                                listDataHex.Add(BFDX_Common.BFDX_EncodingConvert.ByteArrayToHexString(des));
                            }
                        }
                    }
                }
            }
        }

        if (higherRF) {
            if (dtRF != null && dtRF.Count > 0) {
                listDataHex.Add(COMMDELIMITER);
                foreach (DBT_RF_DATA_DT dtLine in dtRF) {
                    des = aes.SerializeRfDataTableFirst(dtLine);
                    des = aes.EncryptPayload(des);
                    listDataHex.Add(BFDX_Common.BFDX_EncodingConvert.ByteArrayToHexString(des));
                }
            }
        } else {
            if (listComm != null && listComm.Count > 0) {
                listDataHex.Add(COMMDELIMITER);
                foreach (DBT_COMMData lstLine in listComm) {
                    des = serializer.SerializeCommData(lstLine);
                    des = aes.AesCipher.Encrypt(des);
                    listDataHex.Add(BFDX_Common.BFDX_EncodingConvert.ByteArrayToHexString(des));
                }
            }
        }
        if (listDataHex.Count > 0) {
            if (System.IO.File.Exists(path)) {
                System.IO.File.Delete(path);
            }
            txt.WriteTxt(path, listDataHex);
        }
    }

    /// <summary>
    /// 載入通訊參數數據。
    /// </summary>
    /// <param name="path">需要載入的Settings檔名(含絕對路徑)。</param>
    /// <returns>產品實體類實例。</returns>
    public static RadioDataSet LoadRecords(string path, out IList<DBT_COMMData> listComm, out IList<DBT_RF_DATA_DT> dtRF, bool higherRF) {
        byte[] src = null;
        IList<string> lines;
        int part;
        RadioDataSet dev = null;
        RadioProgrammer aes;
        TXTManager txt;
        int line;
        string s = string.Empty;
        RadioConstants.DatabaseId tableId = RadioConstants.DatabaseId.CPS_DB_ID_NONE;
        byte[] data = null;
        bool hasCommDelimiter = false;
        RecordParser converter = new RecordParser();
        int iLstOffs = 0,
            jDtOffs = 0;
        listComm = new List<DBT_COMMData>();
        dtRF = new List<DBT_RF_DATA_DT>();

        try {
            txt = new TXTManager();
            lines = txt.ReadTxt(path);
            if (lines[0] == COMMDELIMITER) {
                dev = null;
            }
            s = string.Empty;
            src = null;
            aes = new RadioProgrammer();
            aes.InitAesCipher();
            aes.SetAesKeyFromPassword(string.Empty);

            // 讀通訊
            iLstOffs = 0;
            hasCommDelimiter = false;
            s = lines[iLstOffs];
            if (s == COMMDELIMITER) {
                hasCommDelimiter = true;
            } else {
                src = BFDX_Common.BFDX_EncodingConvert.HexStringToByteArray(s);
                src = aes.AesCipher.Decrypt(src);
                tableId = (RadioConstants.DatabaseId)src[0];
                data = new byte[src.Length - 8];
                Array.Copy(src, 8, data, 0, data.Length);
                CodeplugManager codeplugManager = new CodeplugManager();
                DBT_PRODUCT_INFO proInfo = converter.ParseProductInfo(data);
                DM037_V2.Model.Model devModel = codeplugManager.GetModelFromBytes(proInfo.ucnDeviceInfo);

                OptionalFunction optionalFunction = OptionFunctionCatalog.NoneOption;
                if (devModel.HasOptionFunction) {
                    OptionFunctionCatalog optionConverter = new OptionFunctionCatalog();
                    optionalFunction = optionConverter.FindByCode(proInfo.ucnDeviceInfo[7]);
                }
                dev = new RadioDataSet(devModel);
                dev.SetProductInfo(proInfo);
                dev.SetOptionalFunctions(optionalFunction);
                higherRF = dev.GetRadio().HightVer;
            }

            if (!hasCommDelimiter) {
                iLstOffs = 1;
                for (; iLstOffs < lines.Count; iLstOffs++) {
                    s = lines[iLstOffs];
                    if (s == COMMDELIMITER) {
                        hasCommDelimiter = true;
                        break;
                    }
                    src = BFDX_Common.BFDX_EncodingConvert.HexStringToByteArray(s);
                    src = aes.AesCipher.Decrypt(src);
                    tableId = (RadioConstants.DatabaseId)src[0];
                    data = new byte[src.Length - 8];
                    Array.Copy(src, 8, data, 0, data.Length);
                    aes.FillCodeplugItems(tableId, dev, 0, 1, (ushort)data.Length, data);
                }
            }
            jDtOffs = iLstOffs + 1;

            if (higherRF) {
                // 讀RF協定
                for (line = jDtOffs; line < lines.Count; line++) {
                    s = lines[line];
                    src = BFDX_Common.BFDX_EncodingConvert.HexStringToByteArray(s);
                    src = aes.AesCipher.Decrypt(src);
                    DBT_RF_DATA_DT dtLine = new DBT_RF_DATA_DT();
                    aes.ParseRfData((byte)tableId, src, ref dtLine, true);
                    dtRF.Add(dtLine);
                }
            } else {
                // 讀SMS
                for (line = jDtOffs; line < lines.Count; line++) {
                    s = lines[line];
                    src = BFDX_Common.BFDX_EncodingConvert.HexStringToByteArray(s);
                    src = aes.AesCipher.Decrypt(src);
                    listComm.Add(converter.ParseCommData(src));
                }
            }

            if (dev != null) {
                for (int ii = dev.GetPresetSms().Count; ii < Limits.MaxPresetSms; ii++) {
                    DM037_V2.Model.DBT_PRESET_SMS pre = new DM037_V2.Model.DBT_PRESET_SMS();
                    pre.ucSmsId = 255;
                    dev.GetPresetSms().Add(pre);
                }
                for (part = 0; part < dev.GetZones().Count; part++) {
                    DM037_V2.Model.DBT_ZONE zone;
                    ZoneManager zoneManager = new ZoneManager();
                    zone = dev.GetZones()[part];
                    zone.LstChannel = new List<DM037_V2.Model.DBT_CHANNEL>();
                    zone.LstChannel = zoneManager.ToChannelList(dev, zone.usnChArray);
                    dev.GetZones()[part] = zone;
                }
            }
        } catch {
            dev = null;
            MessageBox.Show(CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786517955)]);
        }

        return dev;
    }
}

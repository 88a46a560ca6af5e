/*
 * Writes the active device window's radio data to a file as XML passed through an AES cipher, and
 * builds a new device window from an XML file. SaveProject builds the whole document in memory
 * through Export, which calls one Exp* helper per section in a fixed order and stops at the first
 * checked helper that returns false. Every leaf value is written by ExpConstPart as a text-only
 * element. OpenProject reads the file with FileRead, takes the model from ImpModel, builds a
 * default data set and then overlays each section with the Imp* helpers, which match list entries
 * by id. Element names on both sides come from StringLoader.Lookup with the same keys, so writer
 * and reader must change together.
 */
using System;
using System.Reflection;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using DM037_V2.Model;

/// <summary>
/// 完成对程控信息的导入和导出操作
/// </summary>
public sealed class ConfigFileCodec
{
    /// <summary>
    /// Shared by export and import for text conversion. DecodeUnicodeString and DecodeAsciiText
    /// turn stored byte fields into text on export. EncodeUnicodeFixed and ParseHexOrAsciiBytes
    /// turn text back into fixed-length fields on import. FindModel resolves the model code read
    /// from a file.
    /// </summary>
    private static CodeplugManager cmFunctionHelper = new CodeplugManager();
    /// <summary>
    /// Shared builder that supplies default entries (contact, receive group list, zone, channel,
    /// scan, roam) when an imported id has no match, and the identity info for a newly imported
    /// data set. OpenProject also uses it to add one default entry to lists that are still empty
    /// after import.
    /// </summary>
    private static CodeplugBuilder cmFillDatastructHelper = new CodeplugBuilder();
    #region 配置文件导出
    /// <summary>
    /// 导出配置文件
    /// </summary>
    public static bool SaveProject(Form AboutForm)
    {
        MemoryStream tempMemory = null;
        SaveFileDialog tempSaveOpenFileDialog = null;
        DeviceTreeForm childForm = null;
        string fileName = null;
        bool returnResult = false;
        try
        {
            // Export needs the data held by the active MDI child. Anything other than an MDI
            // container whose active child is a DeviceTreeForm ends the save with false before any
            // dialog is shown.
            if (null == AboutForm ||
                false == AboutForm.IsMdiContainer ||
                null == AboutForm.ActiveMdiChild ||
                !(AboutForm.ActiveMdiChild is DeviceTreeForm))
            {
                return returnResult;
            }

            childForm = AboutForm.ActiveMdiChild as DeviceTreeForm;

            if (null == childForm)
            {
                return returnResult;
            }
            // The save dialog starts in the user data folder with the current device file's name
            // minus its extension. The filter string is the same one OpenProject uses.
            // AddExtension appends the filter's extension when the user types none.
            tempSaveOpenFileDialog = new SaveFileDialog();
            tempSaveOpenFileDialog.InitialDirectory = AppPaths.GetUserDataFolder();
            tempSaveOpenFileDialog.FileName = Path.GetFileNameWithoutExtension(childForm.GetFilePath());
            tempSaveOpenFileDialog.Filter = AppPaths.GetTertiaryFileName();
            tempSaveOpenFileDialog.ValidateNames = true;
            tempSaveOpenFileDialog.AddExtension = true;
            tempSaveOpenFileDialog.CreatePrompt = false;

            DialogResult tempDialogResult = DialogResult.Cancel;
            tempDialogResult = tempSaveOpenFileDialog.ShowDialog();
            // Cancelling returns false, the same value a failed save returns.
            if (DialogResult.OK != tempDialogResult)
            {
                return false;
            }
            fileName = tempSaveOpenFileDialog.FileName;

            // The whole XML document is built in memory first, so no file is created or
            // overwritten unless Export succeeds.
            tempMemory = new MemoryStream();

            //生成Xml格式文档
            XmlWriter tempwriter = null;
            byte[] tempWriteBuff = null;

            // Indented output with the platform newline puts one element per line in the XML.
            XmlWriterSettings xmlSettings = new XmlWriterSettings();
            xmlSettings.Indent = true;
            xmlSettings.NewLineChars = Environment.NewLine;
            tempwriter = XmlWriter.Create(tempMemory, xmlSettings);

            // Everything Export writes sits under one root element. Its name comes from the same
            // lookup key that OpenProject and the Imp* helpers use to find the root.
            tempwriter.WriteStartDocument();
            { //RootElement
                tempwriter.WriteStartElement(StringLoader.Lookup(-1786518016));
                {
                    // On a failed export the user gets a message, the partly written document is
                    // ended and closed, the memory buffer is released, and nothing is written to
                    // disk.
                    if (false == Export(tempwriter, childForm.Context))
                    {
                        MessageBox.Show(AboutForm, StringLoader.Lookup(-1786517920));
                        if (null != tempwriter)
                        {
                            tempwriter.WriteEndDocument();
                            tempwriter.Flush();
                            tempwriter.Close();
                        }
                        if (null != tempMemory)
                        {
                            tempMemory.Dispose();
                        }
                        return false;
                    }


                }
                tempwriter.WriteEndElement();
            }
            tempwriter.WriteEndDocument();
            tempwriter.Flush();
            // XmlWriterSettings.CloseOutput defaults to false. Closing the writer therefore
            // flushes the XML into tempMemory without closing the stream, which is still read
            // below.
            tempwriter.Close();

            {
                // A RadioProgrammer instance is created here only to set up and key its AES cipher
                // before the XML bytes are encrypted.
                RadioProgrammer tempProgrammer = new RadioProgrammer();
                tempProgrammer.InitAesCipher();
                tempProgrammer.SetAesKeyFromPassword(string.Empty);

                List<byte> tempBuff = new List<byte>();
                byte[] tempHead = new byte[16];
                tempWriteBuff = Encoding.ASCII.GetBytes(StringLoader.Lookup(-1786517993));
                tempWriteBuff.CopyTo(tempHead, 0);

                // After writing, the memory stream's position is at its end. It is rewound to 0
                // before the whole buffer is copied into an array of exactly its length. The
                // stream is then disposed, since only the array is used afterwards.
                tempWriteBuff = new byte[tempMemory.Length];
                tempMemory.Seek(0, System.IO.SeekOrigin.Begin);
                tempMemory.Read(tempWriteBuff, 0, (int)tempMemory.Length);
                tempMemory.Dispose();
                // Encrypt's return value is not used. The same array passed to it is what gets
                // appended to tempBuff and written, so the file holds whatever Encrypt leaves in
                // that array.
                tempProgrammer.AesCipher.Encrypt(tempWriteBuff);

                tempBuff.AddRange(tempWriteBuff);

                byte[] tempWriteByte = tempBuff.ToArray();
                // FileMode.Create creates the file or replaces the content of an existing file
                // with that name.
                System.IO.FileStream tempFile = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
                tempFile.Write(tempWriteByte, 0, tempWriteByte.Length);
                tempFile.Close();
            }

            returnResult = true;
            return returnResult;
        }
        catch (Exception exp)
        {
            // Any exception from the dialog, serialization, encryption or file write ends here,
            // and the method returns false without showing or logging the exception text.
            exp.ToString();
        }
        return false;
    }
    #endregion

    #region 通道导出子过程
    /// <summary>
    /// 导出文件过程
    /// </summary>
    private static bool Export(XmlWriter writer, RadioDataSet workingData)
    {
        // Sections are written in a fixed order. The first checked helper that returns false makes
        // the whole export return false, leaving the document unfinished for SaveProject to close.
        // The import finds sections by element name rather than by position, so names matter more
        // than order.
        try
        {
            #region 导出AC板对应的配置文件
            if (false == ExpAcVer(writer))
            {
                return false;
            }
            // ExpModel records the model code, option code and frequency range. ImpModel reads
            // these first on import to decide which model the new data set is built for.
            if (false == ExpModel(writer, workingData.GetRadio(), workingData.GetOptionalFunctions()))
            {
                return false;
            }
            // The byte 1 passed here becomes the text of the DMR basic section's marker element.
            if (false == ExpDMRBas(writer, workingData.GetDmrBasic(), (byte)1))
            {
                return false;
            }
            // The encryption enable flag gets its own section with no marker element, unlike the
            // key table sections after it.
            writer.WriteStartElement(StringLoader.Lookup(-1786517903));
            {
                if (false == ExpDmrEncryKeyEnable(writer, workingData.GetDmrEncryptKey()))
                {
                    return false;
                }
            }
            writer.WriteEndElement();
            // The primary, spare and backup key tables are written with identical structure. On
            // import they are told apart only by section name, which decides each table's key
            // length and key type.
            writer.WriteStartElement(StringLoader.Lookup(-1786517941));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
                foreach (DBT_DMR_ENCRYPT_KEY_T tempDataInfo in workingData.GetDmrKeyTablesPrimary())
                {
                    DBT_DMR_ENCRYPT_KEY_T encryKey = tempDataInfo;
                    if (false == ExpDmEncryKey(writer, encryKey))
                    {
                        return false;
                    }
                }
            }
            writer.WriteEndElement();
            writer.WriteStartElement(StringLoader.Lookup(-1786517838));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
                foreach (DBT_DMR_ENCRYPT_KEY_T tempDataInfo in workingData.GetDmrKeyTablesSpare())
                {
                    if (false == ExpDmEncryKey(writer, tempDataInfo))
                    {
                        return false;
                    }
                }
            }
            writer.WriteEndElement();
            writer.WriteStartElement(StringLoader.Lookup(-1786517866));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
                foreach (DBT_DMR_ENCRYPT_KEY_T tempDataInfo in workingData.GetDmrKeyTablesBackup())
                {
                    if (false == ExpDmEncryKey(writer, tempDataInfo))
                    {
                        return false;
                    }
                }
            }
            writer.WriteEndElement();
            // Contacts are nested one level deeper than the other lists: an outer section element,
            // then an inner one holding the marker and the contact elements. OpenProject unwraps
            // these in two SelectSingleNode steps.
            writer.WriteStartElement(StringLoader.Lookup(-1786517779));
            {
                writer.WriteStartElement(StringLoader.Lookup(-1786517819));
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
                foreach (DBT_DCONTACT tempDataInfo in workingData.GetDcontacts())
                {
                    DBT_DCONTACT workData = tempDataInfo;
                    if (false == ExpContact(writer, workData))
                    {
                        return false;
                    }
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteStartElement(StringLoader.Lookup(-1786517794));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
                foreach (DBT_RX_GROUP_LIST tempDataInfo in workingData.GetRxGroupLists())
                {
                    DBT_RX_GROUP_LIST workData = tempDataInfo;
                    if (false == ExpRGL(writer, workData))
                    {
                        return false;
                    }
                }
            }
            writer.WriteEndElement();

            // Each zone element is opened here and closed after ExpZone, which writes only the
            // zone's contents. ExpZone's result is not checked, so a zone that fails part way
            // still gets its element closed and the export goes on.
            writer.WriteStartElement(StringLoader.Lookup(-1786517706));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
                foreach (DBT_ZONE tempData in workingData.GetZones())
                {
                    writer.WriteStartElement(StringLoader.Lookup(-1786517757));
                    DBT_ZONE workData = tempData;
                    ExpZone(writer, workData, (byte)1);
                    writer.WriteEndElement();
                }
            }
            writer.WriteEndElement();

            // The channel section's marker carries a different looked-up value from the other
            // sections. On import this marker is converted to an int and passed to ImpCh as
            // validCount, where the value 500 selects a two-element reading of the encryption
            // type.
            writer.WriteStartElement(StringLoader.Lookup(-1786517738));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786517650));
                foreach (DBT_CHANNEL tempData in workingData.GetChannels())
                {
                    DBT_CHANNEL workData = tempData;
                    // All three branches write the same element name and call ExpCh. The channel
                    // type therefore reaches the file only through the type field that ExpCh
                    // writes.
                    if (workData.ucChType == 0)
                    {
                        writer.WriteStartElement(StringLoader.Lookup(-1786517644));
                        ExpCh(writer, workData);
                        writer.WriteEndElement();
                    }
                    else if (workData.ucChType == 1)
                    {
                        writer.WriteStartElement(StringLoader.Lookup(-1786517644));
                        ExpCh(writer, workData);
                        writer.WriteEndElement();
                    }
                    else
                    {
                        writer.WriteStartElement(StringLoader.Lookup(-1786517644));
                        ExpCh(writer, workData);
                        writer.WriteEndElement();
                    }

                }
            }
            writer.WriteEndElement();

            // ExpScanBasic writes its marker and sample time straight into this section element,
            // as ExpRoamBas does for the roam basic section below.
            writer.WriteStartElement(StringLoader.Lookup(-1786517690));
            {
                if (false == ExpScanBasic(writer, workingData.GetScanBasic()))
                {
                    return false;
                }
            }
            writer.WriteEndElement();

            writer.WriteStartElement(StringLoader.Lookup(-1786517675));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));

                foreach (DBT_SCAN tempData in workingData.GetScans())
                {
                    DBT_SCAN workData = tempData;
                    if (false == ExpScan(writer, workData))
                    {
                        return false;
                    }
                }
            }
            writer.WriteEndElement();


            writer.WriteStartElement(StringLoader.Lookup(-1786517586));
            {
                if (false == ExpRoamBas(writer, workingData.GetRoamBasic()))
                {
                    return false;
                }
            }
            writer.WriteEndElement();

            writer.WriteStartElement(StringLoader.Lookup(-1786517571));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));

                foreach (DBT_ROAM tempData in workingData.GetRoams())
                {
                    DBT_ROAM workData = tempData;
                    if (false == ExpRoam(writer, workData))
                    {
                        return false;
                    }
                }
            }
            writer.WriteEndElement();
            #endregion

            // Reached only when every checked section helper returned true.
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }
    #endregion

    #region 生成头文件部分
    /// <summary>
    /// 生成头文件部分
    /// </summary>
    private static bool ExpAcVer(XmlWriter writer)
    {
        string acVer = string.Empty;
        Assembly mainAssembly;
        try
        {
            // Reads the product attribute of the executing assembly and writes it as a single
            // element under the root. If the assembly has no AssemblyProductAttribute,
            // GetCustomAttribute returns null. The next line then throws and the method returns
            // false, which stops the whole export.
            mainAssembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute AscProductAttributes = (AssemblyProductAttribute)System.Attribute.GetCustomAttribute(mainAssembly, typeof(System.Reflection.AssemblyProductAttribute));
            acVer = AscProductAttributes.Product.ToString();

            ExpConstPart(writer, StringLoader.Lookup(-1786517610), acVer);
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    #endregion

    #region 生成机型基本信息
    /// <summary>
    /// 生成机型基本信息
    /// </summary>
    private static bool ExpModel(XmlWriter writer, Model model, OptionalFunction optionalFun)
    {
        try
        {
            byte[] temp = null;

            // The model section holds a marker, an expression element with the model code and the
            // optional function's code number, and a frequency range element with the model's
            // minimum and maximum. ImpModel converts the code number with Convert.ToByte and the
            // limits with int.Parse, so these values must fit those types to be read back.
            writer.WriteStartElement(StringLoader.Lookup(-1786517606));
            ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
            {
                //写入机型表达式
                writer.WriteStartElement(StringLoader.Lookup(-1786517525));

                if (model.HasOptionFunction)
                {
                    string strModelCode = model.ModelCode.Substring(0, model.ModelCode.Length - 1);
                    temp = new byte[1];
                    temp[0] = (byte)optionalFun.CodeNumber;
                    Encoding.ASCII.GetString(temp);
                }
                else
                {
                    string strTemp = model.ModelCode;
                }


                // The model code is written in full as stored on the model.
                ExpConstPart(writer, StringLoader.Lookup(-1786555494), model.ModelCode);
                ExpConstPart(writer, StringLoader.Lookup(-1786517505), optionalFun.CodeNumber.ToString());

                writer.WriteEndElement();

                //写入工作频率范围
                writer.WriteStartElement(StringLoader.Lookup(-1786517546));
                ExpConstPart(writer, StringLoader.Lookup(-1786518493), model.Frequency.Minimum.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786518475), model.Frequency.Maximum.ToString());

                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    #endregion

    private static bool ExpDMRBas(XmlWriter writer, DBT_DMR_BASIC basicInfor, byte dataType)
    {

        try
        {
            // The section holds the marker with dataType and the repeater id as decimal text.
            // ImpDMRBas parses the id back with Convert.ToUInt32.
            writer.WriteStartElement(StringLoader.Lookup(-1786518521));
            ExpConstPart(writer, StringLoader.Lookup(-1786517844), dataType.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518511), basicInfor.ulRepeatorId.ToString());
            writer.WriteEndElement();
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// 导出联系人
    /// </summary>
    private static bool ExpContact(XmlWriter writer, DBT_DCONTACT workData)
    {
        try
        {
            ContactManager itemCvter = new ContactManager();
            int tempBNU = 0, tempSMU = 0;
            // SplitCallerId breaks the stored caller id into the two parts written below.
            // ImpContact rebuilds the id with ComposeCallerId from the same two elements, passing
            // true in both directions.
            itemCvter.SplitCallerId(workData.ulCallerId, ref tempBNU, ref tempSMU, true);
            writer.WriteStartElement(StringLoader.Lookup(-1786552927));
            ExpConstPart(writer, StringLoader.Lookup(-1786550976), workData.usContactId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786569020), cmFunctionHelper.DecodeUnicodeString(workData.strName));
            ExpConstPart(writer, StringLoader.Lookup(-1786518418), tempSMU.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518413), tempBNU.ToString());
            writer.WriteEndElement();

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    /// <summary>
    /// 导出虚拟接受组
    /// </summary>
    private static bool ExpRGL(XmlWriter writer, DBT_RX_GROUP_LIST workData)
    {

        try
        {
            writer.WriteStartElement(StringLoader.Lookup(-1786518462));
            ExpConstPart(writer, StringLoader.Lookup(-1786550976), workData.ucRglId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786569020), cmFunctionHelper.DecodeUnicodeString(workData.strName));
            // Only the first ucGroupNum entries of usnGroupArray are written as member elements.
            // For example, ucGroupNum 2 with an array starting 4, 9, 65535 writes 4 and 9. ImpRgl
            // recounts members on import.
            writer.WriteStartElement(StringLoader.Lookup(-1786518444));
            {
                //写引用的联系人
                for (int i = 0; i < workData.ucGroupNum; i++)
                {
                    ExpConstPart(writer, StringLoader.Lookup(-1786518363), workData.usnGroupArray[i].ToString());
                }
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// 导出区域
    /// </summary>
    private static bool ExpZone(XmlWriter writer, DBT_ZONE workData, byte nZoneRoomType)
    {
        try
        {
            // Writes the id, the name, a constant pair and the ids of the channels held in
            // LstChannel. On import, ImpZone fills usnChArray from these ids and OpenProject later
            // rebuilds LstChannel from that array. The channel objects themselves are not written
            // here.
            ExpConstPart(writer, StringLoader.Lookup(-1786550976), workData.ucZoneId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786569020), workData.strZoneName.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518346), StringLoader.Lookup(-1786518341));
            writer.WriteStartElement(StringLoader.Lookup(-1786518444));
            foreach (DBT_CHANNEL returnResult in workData.LstChannel)
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786518363), returnResult.usChId.ToString());
            }
            writer.WriteEndElement();
            return true;

        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    #region 通道导出
    /// <summary>
    /// 生成通道导出配置文件
    /// </summary>
    private static bool ExpCh(XmlWriter writer, DBT_CHANNEL workingData)
    {

        try
        {
            #region 生成通道信息
            // Writes the channel's fields as flat child elements inside the element Export opened.
            // ImpCh reads each one back by the same looked-up name.
            ExpConstPart(writer, StringLoader.Lookup(-1786550976), workingData.usChId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786569020), workingData.strChName);
            ExpConstPart(writer, StringLoader.Lookup(-1786518386), workingData.ucChType.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518369), workingData.channelPart1.ubAutoScan.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518290), workingData.ucScanOrRoamId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518287), workingData.tDigital.ucCcId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518335), workingData.tDigital.ucSelectSlot.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518316), workingData.tDigital.ubEncrypt.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518234), workingData.tDigital.ueEncryptType.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518220), workingData.tDigital.ucEncryptKeyId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518269), workingData.tDigital.ubDecryptMultiKey.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518241), workingData.tDigital.ubEncryptRandomKey.ToString());
            // Frequencies are divided by 1000000.0 for the file: 438500000 becomes 438.5. ImpCh
            // multiplies by 1000000 to get 438500000 back.
            ExpConstPart(writer, StringLoader.Lookup(-1786518165), (workingData.ulRxFre / 1000000.0).ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518151), (workingData.ulTxFre / 1000000.0).ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518185), workingData.tDigital.ucRxGroupListId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518107), workingData.tDigital.usDefContactId.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786518082), workingData.ueChAcess.ToString());

            #endregion
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    /// <summary>
    /// 扫描基本信息
    /// </summary>
    private static bool ExpScanBasic(XmlWriter writer, DBT_SCAN_BASIC workingData)
    {

        try
        {
            #region 扫描基本信息
            // Writes the marker and the scan sample time directly into the section element opened
            // by Export. ImpScanBasic keeps the current sample time when that element is missing.
            ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
            ExpConstPart(writer, StringLoader.Lookup(-1786518134), workingData.usScanSampleTime.ToString());

            return true;
            #endregion
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// 扫描
    /// </summary>
    private static bool ExpScan(XmlWriter writer, DBT_SCAN workingData)
    {
        try
        {
            #region 扫描

            // Each scan becomes one element holding the id, name, both priority channel ids,
            // ucBeAck, the transmit channel id and the first ucChNum entries of usnChArray.
            // ImpScan sets ucChNum from how many member elements it reads back.
            writer.WriteStartElement(StringLoader.Lookup(-1786518117));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786550976), workingData.ucScanId.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786569020), cmFunctionHelper.DecodeUnicodeString(workingData.strName));
                ExpConstPart(writer, StringLoader.Lookup(-1786518034), workingData.usFirstPriChId.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786518024), workingData.usSecondPriChId.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786518061), workingData.ucBeAck.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786537438), workingData.usTxChId.ToString());
                writer.WriteStartElement(StringLoader.Lookup(-1786518444));
                {
                    for (int i = 0; i < workingData.ucChNum; i++)
                    {
                        ExpConstPart(writer, StringLoader.Lookup(-1786518363), workingData.usnChArray[i].ToString());
                    }
                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            #endregion
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// 漫游基本信息
    /// </summary>
    private static bool ExpRoamBas(XmlWriter writer, DBT_ROAM_BASIC workingData)
    {
        try
        {
            #region 生成通用漫游基本信息
            // These five values are written as decimal text. ImpRoamBas reads them by the same
            // names and, for the active site search flag, accepts True or False as well as a
            // number.
            ExpConstPart(writer, StringLoader.Lookup(-1786517844), StringLoader.Lookup(-1786554622));
            ExpConstPart(writer, StringLoader.Lookup(-1786537409), workingData.ucActiveSiteSearch.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786537450), workingData.ucSiteSearchTime.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786537372), workingData.ucAutoRoamSearchTime.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786537346), workingData.ucRssiCheckTime.ToString());
            ExpConstPart(writer, StringLoader.Lookup(-1786537403), workingData.ucAutoRoamSleepTime.ToString());

            return true;
            #endregion

        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    /// <summary>
    /// 导出漫游表信息
    /// </summary>
    private static bool ExpRoam(XmlWriter writer, DBT_ROAM workingData)
    {
        try
        {
            // Same layout as a scan entry: id, name, RSSI threshold and the first ucChNum channel
            // ids. ImpRoam re-derives ucChNum from the member count and limits the threshold to
            // 0–40.
            writer.WriteStartElement(StringLoader.Lookup(-1786537391));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786550976), workingData.ucRoamId.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786569020), cmFunctionHelper.DecodeUnicodeString(workingData.strName));
                ExpConstPart(writer, StringLoader.Lookup(-1786537346), workingData.ucRssiThreshold.ToString());
                writer.WriteStartElement(StringLoader.Lookup(-1786518444));
                {
                    for (int i = 0; i < workingData.ucChNum; i++)
                    {
                        ExpConstPart(writer, StringLoader.Lookup(-1786518363), workingData.usnChArray[i].ToString());
                    }

                }
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            return true;
        }

        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    #endregion

    #region DMR加密通道导出

    /// <summary>
    /// 导出加密开关
    /// </summary>
    private static bool ExpDmrEncryKeyEnable(XmlWriter writer, DBT_DMR_ENCRYPT_KEY encryptKeyEnable)
    {
        try
        {
            // Only the enable flag is written. ImpDmrEncryKeyEnable accepts it either as a byte
            // number or as a boolean word.
            ExpConstPart(writer, StringLoader.Lookup(-1786537308), encryptKeyEnable.ubEncryptEnable.ToString());
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// 导出密钥
    /// </summary>
    private static bool ExpDmEncryKey(XmlWriter writer, DBT_DMR_ENCRYPT_KEY_T encryptKey)
    {
        try
        {
            // Writes one key with its key id, number, the alias decoded from its Unicode bytes,
            // and the value decoded as ASCII text. Key length and key type are not written; on
            // import they come from the table section the key sits in.
            writer.WriteStartElement(StringLoader.Lookup(-1786537292));
            {
                ExpConstPart(writer, StringLoader.Lookup(-1786537342), encryptKey.ucKeyId.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786550976), encryptKey.ucKeyNumber.ToString());
                ExpConstPart(writer, StringLoader.Lookup(-1786569020), cmFunctionHelper.DecodeUnicodeString(encryptKey.ucKeyAlias));
                ExpConstPart(writer, StringLoader.Lookup(-1786555414), cmFunctionHelper.DecodeAsciiText(encryptKey.ucKeyValue));

            }
            writer.WriteEndElement();
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }
    #endregion

    #region 生成配置文件通用部分

    /// <summary>
    /// Writes one text-only element. WriteValue escapes characters reserved by XML, so names
    /// containing them are stored as valid text.
    /// </summary>
    private static void ExpConstPart(XmlWriter writer, string nodeName, string value)
    {
        writer.WriteStartElement(nodeName);
        writer.WriteValue(value);
        writer.WriteEndElement();
    }
    #endregion

    #region 导入配置文件部分
    /// <summary>
    /// Asks for a file and parses it as XML. If the model section reads and the user confirms the
    /// frequency range dialog, it builds a default data set for the current model, overlays each
    /// section from the file and opens the result in a new DeviceTreeForm. returnResult starts with
    /// a looked-up string and gains one more per stage reached. Cancelling the open dialog or the
    /// range dialog returns true. A null or non-MDI form, a failed read or a failing section
    /// returns false.
    /// </summary>
    public static bool OpenProject(Form AboutForm, out string returnResult)
    {
        DM037_V2.Model.FrequencyRange tempFre;
        DeviceTreeForm currentChildForm = default(DeviceTreeForm);
        returnResult = StringLoader.Lookup(-1786537324);
        Model tempModel = null;
        // The file dialog uses the same folder and filter as SaveProject. CheckFileExists and
        // CheckPathExists make the dialog reject names that do not exist before it returns OK.
        if (null != AboutForm && AboutForm.IsMdiContainer)
        {
            OpenFileDialog tempOpenFileDialog = new OpenFileDialog();

            tempOpenFileDialog.InitialDirectory = AppPaths.GetUserDataFolder();

            tempOpenFileDialog.Filter = AppPaths.GetTertiaryFileName();
            tempOpenFileDialog.ValidateNames = true;
            tempOpenFileDialog.CheckFileExists = true;
            tempOpenFileDialog.CheckPathExists = true;

            if (tempOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = tempOpenFileDialog.FileName;
                string tempReadInfo = string.Empty;
                if (AboutForm.ActiveMdiChild != null)
                {
                    if (AboutForm.ActiveMdiChild is DeviceTreeForm) //是自己定义的子窗体
                    {
                        currentChildForm = AboutForm.ActiveMdiChild as DeviceTreeForm;
                        currentChildForm.GetFilePath();
                    }
                }

                byte[] tempBuffer = null;
                // FileRead returns false on any exception, such as a missing or locked file, and
                // the import stops without a message.
                if (false == FileRead(AboutForm, ref tempReadInfo, fileName, ref tempBuffer))
                {
                    return false;
                }

                //根据传入的二进制数据流生成一个XML文档
                MemoryStream stream = new MemoryStream(tempBuffer);
                XmlDocument doc = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the file
                // refers to. Load runs before the try block, so an exception from malformed XML
                // leaves OpenProject instead of being turned into false.
                doc.XmlResolver = null;
                doc.Load(stream);
                stream.Dispose();

                OptionalFunction tempOptionlaFunction = null;
                tempFre = null;
                try
                {
                    // ImpModel fills tempModel, tempFre and tempOptionlaFunction. If it fails, the
                    // range dialog is never shown and the method falls through to its final return
                    // false.
                    if (true == ImpModel(ref doc, ref tempModel, ref tempFre, ref tempOptionlaFunction))
                    {
                        #region 导入功能
                        RangeSelectionForm tempFrequencyDialog = new RangeSelectionForm(false);
                        // The range dialog opens showing the imported range as text. The product
                        // info below still takes its limits from tempFre.
                        tempFrequencyDialog.SetSelectedRange(tempFre.ToString());
                        if (tempFrequencyDialog.ShowDialog(AboutForm) == DialogResult.OK)
                        {
                            AboutForm.Cursor = Cursors.WaitCursor;

                            CodeplugManager tempChildFormInfo = new CodeplugManager();
                            EncryptKeyManager tempConverHelp = new EncryptKeyManager();
                            // The new data set starts as the default codeplug for
                            // CodeplugManager.CurrentModel and CurrentOptionalFunction. Every
                            // later step changes or adds to its entries, so anything the file
                            // lacks keeps these defaults.
                            RadioDataSet tempData = tempChildFormInfo.CreateDefaultCodeplug(CodeplugManager.CurrentModel, CodeplugManager.CurrentOptionalFunction, true);

                            #region 创建一个数据类

                            DBT_PRODUCT_INFO tempProducInfo = default(DBT_PRODUCT_INFO);
                            // The device info field is 8 bytes. The model code's ASCII bytes go in
                            // from index 0, then index 7 is set to the imported optional function
                            // code. A 7-character model code fills bytes 0–6 and the function code
                            // fills byte 7. A code longer than 8 bytes makes CopyTo throw, and the
                            // import returns false.
                            tempProducInfo.ucnDeviceInfo = new byte[8];
                            Encoding.ASCII.GetBytes(CodeplugManager.CurrentModel.ModelCode).CopyTo(tempProducInfo.ucnDeviceInfo, 0);
                            tempProducInfo.ucnDeviceInfo[7] = (byte)tempOptionlaFunction.CodeNumber;
                            // The range limits are cast to ushort, so only values in 0–65535 are
                            // kept as read.
                            tempProducInfo.usRfFreqLow = (ushort)(tempFre.Minimum);
                            tempProducInfo.usRfFreqHigh = (ushort)(tempFre.Maximum);

                            tempData.SetOptionalFunctions(CodeplugManager.CurrentOptionalFunction);
                            tempData.SetProductInfo(tempProducInfo);
                            tempData.SetIdentityInfo(cmFillDatastructHelper.BuildIdentityInfo());
                            #endregion
                            returnResult += StringLoader.Lookup(-1786537317);
                            DBT_DMR_BASIC tempDmrBasic = tempData.GetDmrBasic();
                            // ImpDMRBas edits the local variable obtained from GetDmrBasic, which
                            // is then handed back with SetDmrBasic. The scan and roam basic
                            // settings below use the same get, modify, set pattern.
                            if (false == ImpDMRBas(ref doc, ref tempDmrBasic))
                            {
                                return false;
                            }
                            tempData.SetDmrBasic(tempDmrBasic);

                            // ImpDmrEncryKeyEnable stores its result itself through
                            // SetDmrEncryptKey, so no set call follows here.
                            if (false == ImpDmrEncryKeyEnable(ref doc, tempData.GetDmrEncryptKey(), tempData))
                            {
                                return false;
                            }

                            // ImpModel has already found this root, so the section lookups below
                            // start from it.
                            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));
                            {
                                {
                                    XmlNode tempEncryKeySectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517941));
                                    if (null != tempEncryKeySectionNode)
                                    {
                                        // Each key table is imported with its own key length and
                                        // type: primary 10 bytes with type 0, spare 10 with type
                                        // 5, backup 64 with type 6. ImpEncrpKey's result is
                                        // ignored here. An exception in that overload still
                                        // reaches the outer catch, because it has no try block of
                                        // its own.
                                        ImpEncrpKey(tempEncryKeySectionNode, tempData.GetDmrKeyTablesPrimary(), (byte)10, (byte)0);
                                    }

                                    // When a table ends up empty, one default key of the same type
                                    // is added. Each of the three tables therefore holds at least
                                    // one key after import.
                                    if (tempData.GetDmrKeyTablesPrimary().Count == 0)
                                    {
                                        tempData.GetDmrKeyTablesPrimary().Add(tempConverHelp.CreateEncryptKey(tempData, (byte)0));
                                    }
                                }

                                {
                                    XmlNode tempAuthKeyNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517838));
                                    if (null != tempAuthKeyNode)
                                    {
                                        ImpEncrpKey(tempAuthKeyNode, tempData.GetDmrKeyTablesSpare(), (byte)10, (byte)5);
                                    }

                                    if (tempData.GetDmrKeyTablesSpare().Count == 0)
                                    {
                                        tempData.GetDmrKeyTablesSpare().Add(tempConverHelp.CreateEncryptKey(tempData, (byte)5));
                                    }
                                }


                                {
                                    XmlNode tempDmrRpSectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517866));
                                    if (null != tempDmrRpSectionNode)
                                    {
                                        ImpEncrpKey(tempDmrRpSectionNode, tempData.GetDmrKeyTablesBackup(), (byte)64, (byte)6);
                                    }

                                    if (tempData.GetDmrKeyTablesBackup().Count == 0)
                                    {
                                        tempData.GetDmrKeyTablesBackup().Add(tempConverHelp.CreateEncryptKey(tempData, (byte)6));
                                    }

                                }
                            }

                            //联系人
                            XmlNode tempContactSectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517779));
                            // Contacts sit in an inner element of the contact section. ImpContact
                            // returns false if that inner element or its marker is missing.
                            if (null != tempContactSectionNode)
                            {
                                XmlNode tempBasContactSectionNode = tempContactSectionNode.SelectSingleNode(StringLoader.Lookup(-1786517819));

                                if (false == ImpContact(tempBasContactSectionNode, tempData.GetDcontacts(), tempData))
                                {
                                    return false;
                                }
                            }

                            returnResult += StringLoader.Lookup(-1786537239);
                            // ImpRgl finds its own section in the document and returns true when
                            // the section is absent.
                            if (false == ImpRgl(ref doc, tempData.GetRxGroupLists(), tempData))
                            {
                                return false;
                            }
                            // A default receive group list is added if the list is still empty, as
                            // is done for the key tables.
                            if (tempData.GetRxGroupLists().Count == 0)
                            {
                                tempData.GetRxGroupLists().Add(cmFillDatastructHelper.BuildRxGroupList(tempData));
                            }

                            returnResult += StringLoader.Lookup(-1786537224);
                            // Zones are imported before channels, but only their channel id arrays
                            // are filled here. LstChannel is linked further down, once the
                            // channels exist.
                            XmlNode ZoneSectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517706));
                            if (null != ZoneSectionNode)
                            {
                                if (false == ImpZone(ZoneSectionNode, tempData.GetZones(), tempData))
                                {
                                    return false;
                                }
                            }

                            returnResult += StringLoader.Lookup(-1786537269);
                            XmlNode tempChNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517738));
                            // validCount is read before the null check on the channel section. If
                            // the section or its marker is missing, ImpConstPart gives
                            // string.Empty, Convert.ToInt32 throws FormatException, and the import
                            // ends with false through the outer catch.
                            int validCount = Convert.ToInt32(ImpConstPart(tempChNode, StringLoader.Lookup(-1786517844), string.Empty));

                            if (null != tempChNode)
                            {
                                XmlNodeList tempChildNodeList = tempChNode.SelectNodes(StringLoader.Lookup(-1786517644));
                                foreach (XmlNode tempNode in tempChildNodeList)
                                {
                                    // ImpCh's result is not checked. A channel that throws while
                                    // parsing is left out of the list, and the remaining channels
                                    // are still imported.
                                    ImpCh(tempNode, tempData.GetChannels(), tempData, validCount);
                                }
                            }

                            // Links zones to channels now that all channels are loaded. For each
                            // id in a zone's usnChArray, up to the first 65535, the first channel
                            // with that id is added to LstChannel. For example, an array 3, 8,
                            // 65535 adds channels 3 and 8 if they exist and skips ids that match
                            // no channel.
                            foreach (DBT_ZONE tempZone in tempData.GetZones())
                            {
                                foreach (ushort tempChId in tempZone.usnChArray)
                                {
                                    if (tempChId.Equals((ushort)65535))
                                    {
                                        break;
                                    }
                                    foreach (DBT_CHANNEL tempCh in tempData.GetChannels())
                                    {
                                        if (tempCh.usChId.Equals(tempChId))
                                        {
                                            tempZone.LstChannel.Add(tempCh);
                                            break;
                                        }
                                    }
                                }
                            }

                            returnResult += StringLoader.Lookup(-1786537249);
                            DBT_SCAN_BASIC tempScanBasic = tempData.GetScanBasic();
                            // ImpScanBasic keeps the default sample time when the section or its
                            // sample element is missing.
                            if (false == ImpScanBasic(ref doc, ref tempScanBasic))
                            {
                                return false;
                            }
                            tempData.SetScanBasic(tempScanBasic);

                            XmlNode tempScanSectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517675));
                            if (null != tempScanSectionNode)
                            {
                                // Unlike channels, a scan that fails to import aborts the whole
                                // import.
                                XmlNodeList tempSectionChildNodeList = tempScanSectionNode.SelectNodes(StringLoader.Lookup(-1786518117));
                                foreach (XmlNode tempNode in tempSectionChildNodeList)
                                {
                                    if (false == ImpScan(tempNode, tempData.GetScans(), tempData))
                                    {
                                        return false;
                                    }
                                }

                            }
                            // A default scan is added when none came from the file, so the scan
                            // list is not left empty. The roam list below gets the same treatment.
                            if (tempData.GetScans().Count == 0)
                            {
                                tempData.GetScans().Add(cmFillDatastructHelper.BuildScan(tempData));
                            }

                            returnResult += StringLoader.Lookup(-1786537179);
                            DBT_ROAM_BASIC tempRoamBasic = tempData.GetRoamBasic();
                            if (false == ImpRoamBas(ref doc, ref tempRoamBasic))
                            {
                                return false;
                            }
                            tempData.SetRoamBasic(tempRoamBasic);

                            XmlNode tempRoamSectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517571));
                            if (null != tempRoamSectionNode)
                            {
                                // The roam section must contain a marker element. If it is
                                // missing, tempRoamItem is null, reading InnerText throws, and the
                                // import ends with false.
                                XmlElement tempRoamItem = tempRoamSectionNode[StringLoader.Lookup(-1786517844)];
                                string strSectionTagName = tempRoamItem.InnerText;
                                XmlNodeList tempRoamSectionChildNodeList = tempRoamSectionNode.SelectNodes(StringLoader.Lookup(-1786537391));
                                foreach (XmlNode tempRoamNode in tempRoamSectionChildNodeList)
                                {
                                    if (false == ImpRoam(tempRoamNode, tempData.GetRoams(), tempData))
                                    {
                                        return false;
                                    }
                                }
                            }

                            if (tempData.GetRoams().Count == 0)
                            {
                                tempData.GetRoams().Add(cmFillDatastructHelper.BuildRoam(tempData));
                            }

                            returnResult += StringLoader.Lookup(-1786537175);
                            #region 生成新的窗口
                            // The new window gets the imported data and a file name from
                            // GenerateUniqueFileName, based on the current model's product name.
                            // It is shown as an MDI child of AboutForm before the wait cursor is
                            // cleared.
                            DeviceTreeForm childForm = new DeviceTreeForm(tempData, tempChildFormInfo.GenerateUniqueFileName(AboutForm, CodeplugManager.CurrentModel.ProductName));
                            childForm.MdiParent = AboutForm;
                            childForm.Show();
                            #endregion
                            AboutForm.Cursor = Cursors.Default;
                        }
                        else
                        {
                            // Cancelling the frequency range dialog returns true without creating
                            // a window.
                            return true;
                        }

                        #endregion

                    }
                }
                catch (Exception exp)
                {
                    // Exceptions from any import step inside the try land here, and the method
                    // falls through to return false.
                    exp.ToString();
                }
            }
            else
            {
                // Cancelling the file dialog returns true.
                return true;
            }
        }

        return false;

    }

    /// <summary>
    /// 比较数组
    /// </summary>
    private static bool CompareTwoArray(byte[] first, byte[] second)
    {
        // Compares two byte arrays by content. The same reference, including both null, counts as
        // equal; exactly one null does not. Otherwise the lengths and then each byte must match:
        // {1,2} and {1,2} are equal, {1,2} and {1,3} are not.
        if (first == second)
        {
            return true;
        }

        if (first == null || second == null)
        {
            return false;
        }

        if (first.Length != second.Length)
        {
            return false;
        }

        for (int i = 0; i < first.Length; i++)
        {
            if (first[i] != second[i])
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// 读取文件内容
    /// </summary>
    private static bool FileRead(Form AboutForm, ref string returnResult, string fileName, ref byte[] buffer)
    {
        try
        {
            // Reads the whole file into a new buffer sized to the file length using a single Read
            // call. Any exception, for example a missing or locked file, is caught and reported as
            // false. The buffer is passed by ref so the caller receives the new array.
            FileStream tempFile = new FileStream(fileName, FileMode.Open);
            buffer = new byte[(int)tempFile.Length];
            tempFile.Read(buffer, 0, (int)tempFile.Length);
            tempFile.Close();
            return true;
        }
        catch
        {
        }
        return false;
    }

    /// <summary>
    /// Returns the element's inner text, or defaultValue when element is null because the
    /// NullReferenceException from InnerText is caught. An element that exists but is empty gives
    /// string.Empty, not the default.
    /// </summary>
    private static string ImpConstPart(XmlElement element, string defaultValue)
    {
        try
        {
            string tempText = element.InnerText;
            return tempText;
        }
        catch
        {
        }
        return defaultValue;
    }

    /// <summary>
    /// Returns the node's inner text, or null when the node itself is null.
    /// </summary>
    private static string ImpConstPart(XmlNode node)
    {
        try
        {
            string tempText = node.InnerText;
            return tempText;
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// Looks up the first child element named nodeName and returns its text. A missing child or a
    /// null node both yield defaultValue. Callers pass string.Empty as the default for required
    /// fields, which makes the following Convert call throw so the importing method returns false.
    /// For optional fields they pass the current value, so it stays unchanged.
    /// </summary>
    private static string ImpConstPart(XmlNode node, string nodeName, string defaultValue)
    {
        try
        {
            XmlElement tempElement = node[nodeName];
            return ImpConstPart(tempElement, defaultValue);
        }
        catch
        {
        }
        return defaultValue;
    }

    /// <summary>
    /// 读取机型、选配功能和频率范围
    /// </summary>
    private static bool ImpModel(ref XmlDocument doc, ref Model model, ref FrequencyRange frequency, ref OptionalFunction optionalFun)
    {
        try
        {
            // Every lookup here is required. A missing root, model section, marker, expression,
            // model code or range element throws, and the method returns false.
            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));
            XmlNode tempModelNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517606));
            XmlElement tempModelXmlElm = tempModelNode[StringLoader.Lookup(-1786517844)];
            string tempAttruStr = tempModelXmlElm.InnerText;

            XmlNode tempExpressNode = tempModelNode.SelectSingleNode(StringLoader.Lookup(-1786517525));
            tempModelXmlElm = tempExpressNode[StringLoader.Lookup(-1786555494)];
            string tempModelCode = tempModelXmlElm.InnerText;

            // A missing option code element falls back to a looked-up default string. It is then
            // converted with Convert.ToByte, so the code must be in 0–255.
            string tempOptinNum = ImpConstPart(tempExpressNode, StringLoader.Lookup(-1786517505), StringLoader.Lookup(-1786554569));
            byte tempOptinFunCode = Convert.ToByte(tempOptinNum);

            // FindModel resolves the model code and FindByCode resolves the option code, and both
            // results go back to the caller through the ref parameters.
            model = cmFunctionHelper.FindModel(tempModelCode, true);
            OptionFunctionCatalog tempCatalog = new OptionFunctionCatalog();
            optionalFun = tempCatalog.FindByCode(tempOptinFunCode);

            XmlNode tempFreRangeNode = tempModelNode.SelectSingleNode(StringLoader.Lookup(-1786517546));
            tempModelXmlElm = tempFreRangeNode[StringLoader.Lookup(-1786518493)];
            // int.Parse requires plain integer text, so a fractional limit such as 400.5 makes the
            // method return false.
            int tempMin = int.Parse(tempModelXmlElm.InnerText);

            tempModelXmlElm = tempFreRangeNode[StringLoader.Lookup(-1786518475)];
            int tempMax = int.Parse(tempModelXmlElm.InnerText);

            frequency = new FrequencyRange(tempMin, tempMax);
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    private static bool ImpDMRBas(ref System.Xml.XmlDocument doc, ref DBT_DMR_BASIC workingData)
    {
        XmlNode tempBasicNode = null;
        try
        {
            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));

            tempBasicNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786518521));
            // A file without this section keeps the default DMR basics and still counts as
            // success. A section without its marker element, or with a non-numeric repeater id,
            // returns false.
            if (null == tempBasicNode)
            {
                return true;
            }

            XmlElement tempItem = tempBasicNode[StringLoader.Lookup(-1786517844)];
            string tempAttruStr = tempItem.InnerText;
            string tempBasicInfo = null;
            tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786518511), string.Empty);
            workingData.ulRepeatorId = Convert.ToUInt32(tempBasicInfo);
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    #region 导入联系人
    /// <summary>
    /// 导入联系人信息
    /// </summary>
    private static bool ImpContact(XmlNode sourceNode, IList<DBT_DCONTACT> workingData, RadioDataSet localData)
    {
        try
        {
            // The contact section needs its marker element; if it is absent the method returns
            // false before any contact is read.
            XmlElement tempItem = sourceNode[StringLoader.Lookup(-1786517844)];
            string tempAttruStr = tempItem.InnerText;

            XmlNodeList tempChildNodeList = sourceNode.SelectNodes(StringLoader.Lookup(-1786552927));
            string intNode = null;
            foreach (XmlNode tempNode in tempChildNodeList)
            {
                intNode = ImpConstPart(tempNode, StringLoader.Lookup(-1786550976), string.Empty);
                ushort usUnitIds = System.Convert.ToUInt16(intNode);
                DBT_DCONTACT tempData = default(DBT_DCONTACT);
                bool exist = false;
                // A contact whose id is already in the list is updated in place of a new one.
                // Otherwise BuildDigitalContact supplies a default contact that then takes the id
                // from the file.
                foreach (DBT_DCONTACT workData in workingData)
                {
                    if (workData.usContactId.Equals(usUnitIds))
                    {
                        exist = true;
                        tempData = workData;
                        break;
                    }
                }

                if (!exist)
                {
                    tempData = cmFillDatastructHelper.BuildDigitalContact(0, localData);
                }

                tempData.usContactId = System.Convert.ToUInt16(intNode);
                // Names are re-encoded to a fixed length of 32 with EncodeUnicodeFixed. The same
                // length is used for group list, scan, roam and key alias names.
                tempData.strName = cmFunctionHelper.EncodeUnicodeFixed(ImpConstPart(tempNode, StringLoader.Lookup(-1786569020), string.Empty), 32);
                ContactManager tempSmuCvtHelp = new ContactManager();

                // Both caller id parts are required. An empty or non-numeric value throws and the
                // method returns false, while contacts added before it stay in the list.
                int tempBNU = System.Convert.ToInt32(ImpConstPart(tempNode, StringLoader.Lookup(-1786518413), string.Empty));
                int tempSMU = System.Convert.ToInt32(ImpConstPart(tempNode, StringLoader.Lookup(-1786518418), string.Empty));
                tempData.ulCallerId = tempSmuCvtHelp.ComposeCallerId(tempBNU, tempSMU, true);

                // New contacts are appended only after all their fields have converted, so a
                // contact that fails midway is not added.
                if (!exist)
                {
                    workingData.Add(tempData);
                }
            }
            return true;
        }

        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    #endregion

    #region 导入接收组

    /// <summary>
    /// 导入接收组
    /// </summary>
    private static bool ImpRgl(ref XmlDocument doc, IList<DBT_RX_GROUP_LIST> workingData, RadioDataSet bmtData)
    {
        XmlNode tempBasicNode = null;
        try
        {
            // Group lists are matched by id against bmtData's own list, which OpenProject also
            // passes as workingData, so lookups and additions refer to the same list.
            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));
            tempBasicNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517794));

            if (null == tempBasicNode)
            {
                return true;
            }
            // The section must hold a marker element, or the method returns false.
            XmlElement tempItem = tempBasicNode[StringLoader.Lookup(-1786517844)];
            string tempAttruStr = tempItem.InnerText;
            string tempBasicInfo = null;

            XmlNodeList tempChildNodeList = tempBasicNode.SelectNodes(StringLoader.Lookup(-1786518462));
            foreach (XmlNode tempNode in tempChildNodeList)
            {
                tempBasicInfo = ImpConstPart(tempNode, StringLoader.Lookup(-1786550976), string.Empty);
                ushort usRglId = Convert.ToUInt16(tempBasicInfo);

                DBT_RX_GROUP_LIST tempData = default(DBT_RX_GROUP_LIST);
                bool exist = false;
                foreach (DBT_RX_GROUP_LIST workData in bmtData.GetRxGroupLists())
                {
                    if (workData.ucRglId.Equals(usRglId))
                    {
                        exist = true;
                        tempData = workData;
                        break;
                    }
                }

                if (!exist)
                {
                    // New group lists start from BuildRxGroupList defaults and take the id from
                    // the file.
                    tempData = cmFillDatastructHelper.BuildRxGroupList(bmtData);
                    tempData.ucRglId = usRglId;
                }

                tempBasicInfo = ImpConstPart(tempNode, StringLoader.Lookup(-1786569020), string.Empty);
                tempData.strName = cmFunctionHelper.EncodeUnicodeFixed(tempBasicInfo, 32);

                XmlNode tempChildList = tempNode.SelectSingleNode(StringLoader.Lookup(-1786518444));
                XmlNodeList tempRgConNodeList = tempChildList.SelectNodes(StringLoader.Lookup(-1786518363));
                int tempValidNum = 0;
                // Every member element is stored at its own index, including 65535 entries, while
                // ucGroupNum counts only members other than 65535. For members 4, 9, 65535, the
                // array gets all three and ucGroupNum becomes 2. A member list longer than
                // usnGroupArray throws and returns false.
                for (int tempIndex = 0; tempIndex < tempRgConNodeList.Count; tempIndex++)
                {
                    tempBasicInfo = ImpConstPart(tempRgConNodeList[tempIndex]);

                    ushort usConId = Convert.ToUInt16(tempBasicInfo);
                    if (usConId != 65535)
                    {
                        tempValidNum++;
                    }
                    tempData.usnGroupArray[tempIndex] = usConId;
                }
                tempData.ucGroupNum = (byte)tempValidNum;

                if (!exist)
                {
                    workingData.Add(tempData);
                }
            }
            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }
    #endregion
    #region 导入区域
    /// <summary>
    /// 导入区域
    /// </summary>
    private static bool ImpZone(XmlNode sourceNode, IList<DBT_ZONE> workingData, RadioDataSet localData)
    {
        try
        {
            string returnResult = null;

            // Zone ids must fit a byte. Each zone element is matched by id against the existing
            // list, or starts from BuildZone defaults with the id from the file.
            XmlNodeList tempChildNodeList = sourceNode.SelectNodes(StringLoader.Lookup(-1786517757));
            foreach (XmlNode tempNode in tempChildNodeList)
            {

                returnResult = ImpConstPart(tempNode, StringLoader.Lookup(-1786550976), string.Empty);

                byte ucZoneId = Convert.ToByte(returnResult);
                bool exist = false;
                DBT_ZONE tempData = default(DBT_ZONE);
                foreach (DBT_ZONE workData in workingData)
                {
                    if (workData.ucZoneId.Equals(ucZoneId))
                    {
                        exist = true;
                        tempData = workData;
                        break;
                    }
                }

                if (!exist)
                {
                    tempData = cmFillDatastructHelper.BuildZone(localData);
                    tempData.ucZoneId = ucZoneId;
                }

                returnResult = ImpConstPart(tempNode, StringLoader.Lookup(-1786569020), string.Empty);
                // The zone name is kept as plain text, without the fixed-length encoding used for
                // other names. This matches ExpZone, which writes strZoneName directly.
                tempData.strZoneName = returnResult;

                XmlNode tempChNode = tempNode.SelectSingleNode(StringLoader.Lookup(-1786518444));
                XmlNodeList tempCHNameList = tempChNode.SelectNodes(StringLoader.Lookup(-1786518363));
                int tempIndex = 0;
                // Channel ids are written into usnChArray from index 0, and reading stops at the
                // first 65535. Positions after that keep the values BuildZone or the existing zone
                // gave them. For members 3, 8, 65535, 5, only 3 and 8 are stored. A member list
                // longer than usnChArray throws and returns false.
                foreach (XmlNode tempChNameNode in tempCHNameList)
                {
                    returnResult = ImpConstPart(tempChNameNode);

                    ushort usUnitIds = System.Convert.ToUInt16(returnResult);
                    if (usUnitIds >= 65535)
                    {
                        break;
                    }
                    tempData.usnChArray[tempIndex] = usUnitIds;
                    tempIndex++;
                }

                if (!exist)
                {
                    workingData.Add(tempData);
                }
            }

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    #endregion

    /// <summary>
    /// 导入通道
    /// </summary>
    private static bool ImpCh(XmlNode sourceNode, IList<DBT_CHANNEL> workingData, RadioDataSet bmtData, int validCount)
    {
        string returnResult = null;

        ushort usUnitIds = ushort.MinValue;
        try
        {
            DBT_CHANNEL tempData = default(DBT_CHANNEL);

            // The channel id is required. Many fields below fall back to the channel's current
            // value when their element is missing, so a new channel keeps BuildChannel's defaults
            // for them. The type and both frequencies have no such fallback and make the method
            // return false if absent or malformed.
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786550976), string.Empty);
            usUnitIds = System.Convert.ToUInt16(returnResult);

            bool exist = false;
            foreach (DBT_CHANNEL workData in workingData)
            {
                if (workData.usChId.Equals(usUnitIds))
                {
                    exist = true;
                    tempData = workData;
                    break;
                }
            }

            if (!exist)
            {
                // New channels start from BuildChannel with 0 as its byte argument and take the id
                // from the file.
                tempData = cmFillDatastructHelper.BuildChannel(bmtData, (byte)0);
                tempData.usChId = usUnitIds;
            }

            tempData.strChName = ImpConstPart(sourceNode, StringLoader.Lookup(-1786569020), string.Empty);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518386), string.Empty);
            tempData.ucChType = System.Convert.ToByte(returnResult);

            // Convert.ToBoolean accepts only True or False text here, which is what ExpCh writes
            // for ubAutoScan.
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518369), tempData.channelPart1.ubAutoScan.ToString());
            tempData.channelPart1.ubAutoScan = System.Convert.ToBoolean(returnResult);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518290), tempData.ucScanOrRoamId.ToString());
            tempData.ucScanOrRoamId = System.Convert.ToByte(returnResult);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518287), tempData.tDigital.ucCcId.ToString());
            tempData.tDigital.ucCcId = System.Convert.ToByte(returnResult);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518335), StringLoader.Lookup(-1786554569));
            tempData.tDigital.ucSelectSlot = System.Convert.ToByte(returnResult);

            // Each of the three digital flags can come from two elements: the one ExpCh writes and
            // a second name that ExpCh does not write. Each value is parsed as a boolean, or else
            // compared with a looked-up string, and the flag becomes true if either reads true.
            // When both elements are missing, the flag keeps its current value.
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518316), tempData.tDigital.ubEncrypt.ToString());
            bool result_encrpt = false;
            if (!bool.TryParse(returnResult, out result_encrpt))
            {
                result_encrpt = returnResult == StringLoader.Lookup(-1786554622);
            }

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537155), tempData.tDigital.ubEncrypt.ToString());
            bool result_decrpt = false;
            if (!bool.TryParse(returnResult, out result_decrpt))
            {
                result_decrpt = returnResult == StringLoader.Lookup(-1786554622);
            }
            tempData.tDigital.ubEncrypt = result_encrpt ? true : result_decrpt;


            // When validCount is 500, the encryption type is read from two elements. If type1 is 0
            // and type2 is below 2, type2 is stored (1 stays 1). If type1 is 0 and type2 is 2 or
            // more, ubEncrypt is cleared and the type is left unchanged. Any other type1 stores
            // type2 + 5, so type1 1 with type2 1 gives 6. Other counts read the single type
            // element directly.
            if (validCount == 500)
            {
                returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518234), tempData.tDigital.ueEncryptType.ToString());
                byte type1 = System.Convert.ToByte(returnResult);
                returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537207), tempData.tDigital.ueEncryptType.ToString());
                byte type2 = System.Convert.ToByte(returnResult);
                if (type1 == 0)
                {
                    if (type2 < 2)
                    {
                        tempData.tDigital.ueEncryptType = type2;
                    }
                    else
                    {
                        tempData.tDigital.ubEncrypt = false;
                    }
                }
                else
                {
                    tempData.tDigital.ueEncryptType = (byte)(type2 + 5);
                }
            }
            else
            {
                returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518234), tempData.tDigital.ueEncryptType.ToString());
                tempData.tDigital.ueEncryptType = System.Convert.ToByte(returnResult);
            }

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518220), tempData.tDigital.ucEncryptKeyId.ToString());
            tempData.tDigital.ucEncryptKeyId = System.Convert.ToByte(returnResult);

            // Same two-element boolean merge as for ubEncrypt, applied here to multi-key
            // decryption and below to random key encryption.
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537114), tempData.tDigital.ubDecryptMultiKey.ToString());
            result_encrpt = false;
            if (!bool.TryParse(returnResult, out result_encrpt))
            {
                result_encrpt = returnResult == StringLoader.Lookup(-1786554622);
            }
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518269), tempData.tDigital.ubDecryptMultiKey.ToString());
            result_decrpt = false;
            if (!bool.TryParse(returnResult, out result_decrpt))
            {
                result_decrpt = returnResult == StringLoader.Lookup(-1786554622);
            }
            tempData.tDigital.ubDecryptMultiKey = result_encrpt ? true : result_decrpt;

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537104), tempData.tDigital.ubEncryptRandomKey.ToString());
            result_encrpt = false;
            if (!bool.TryParse(returnResult, out result_encrpt))
            {
                result_encrpt = returnResult == StringLoader.Lookup(-1786554622);
            }
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518241), tempData.tDigital.ubEncryptRandomKey.ToString());
            result_decrpt = false;
            if (!bool.TryParse(returnResult, out result_decrpt))
            {
                result_decrpt = returnResult == StringLoader.Lookup(-1786554622);
            }
            tempData.tDigital.ubEncryptRandomKey = result_encrpt ? true : result_decrpt;

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518165), string.Empty);
            // Convert.ToDecimal parses the text and multiplying by 1000000 restores the stored
            // value: 438.5 gives 438500000. The cast to UInt32 drops any fraction left after
            // multiplying.
            tempData.ulRxFre = (UInt32)(Convert.ToDecimal(returnResult) * 1000000);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518151), string.Empty);
            tempData.ulTxFre = (UInt32)(Convert.ToDecimal(returnResult) * 1000000);

            // A missing receive group list id defaults to 65535, and a missing default contact
            // defaults to 0.
            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518185), 65535.ToString());
            tempData.tDigital.ucRxGroupListId = System.Convert.ToUInt16(returnResult);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518107), 0.ToString());
            tempData.tDigital.usDefContactId = System.Convert.ToUInt16(returnResult);

            returnResult = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518082), tempData.ueChAcess.ToString());
            tempData.ueChAcess = System.Convert.ToByte(returnResult);

            // The channel is appended only after all its fields have parsed, so a failed channel
            // is never half-added.
            if (!exist)
            {
                workingData.Add(tempData);
            }

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    /// <summary>
    /// 导入扫描基本信息
    /// </summary>
    private static bool ImpScanBasic(ref XmlDocument doc, ref DBT_SCAN_BASIC workingData)
    {
        XmlNode tempBasicNode = null;
        try
        {
            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));

            // A missing scan basic section counts as success with nothing changed. A section that
            // is present must contain its marker element.
            tempBasicNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517690));
            if (null != tempBasicNode)
            {
                XmlElement tempItem = tempBasicNode[StringLoader.Lookup(-1786517844)];
                string tempAttruStr = tempItem.InnerText;
                string tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786518134), workingData.usScanSampleTime.ToString());
                workingData.usScanSampleTime = Convert.ToUInt16(tempBasicInfo);

                return true;
            }

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// 导入扫描
    /// </summary>
    private static bool ImpScan(XmlNode sourceNode, IList<DBT_SCAN> workingData, RadioDataSet localData)
    {
        try
        {
            // Scan ids must fit a byte. A scan matching an existing id is updated; otherwise
            // BuildScan supplies the defaults.
            string intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786550976), string.Empty);
            byte tempIndex0 = System.Convert.ToByte(intNode);
            DBT_SCAN tempData = default(DBT_SCAN);
            bool exist = false;
            foreach (DBT_SCAN workData in workingData)
            {
                if (workData.ucScanId.Equals(tempIndex0))
                {
                    exist = true;
                    tempData = workData;
                    break;
                }
            }

            if (!exist)
            {
                tempData = cmFillDatastructHelper.BuildScan(localData);
                tempData.ucScanId = tempIndex0;
            }

            tempData.strName = cmFunctionHelper.EncodeUnicodeFixed(ImpConstPart(sourceNode, StringLoader.Lookup(-1786569020), string.Empty), 32);
            intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518034), tempData.usFirstPriChId.ToString());
            tempData.usFirstPriChId = System.Convert.ToUInt16(intNode);

            intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518024), tempData.usSecondPriChId.ToString());
            tempData.usSecondPriChId = System.Convert.ToUInt16(intNode);

            // ucBeAck accepts True or False, stored as 1 or 0, or a plain number that fits a byte.
            // For example, True gives 1 and 3 gives 3.
            intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786518061), tempData.ucBeAck.ToString());
            bool temp_resule = false;
            if (bool.TryParse(intNode, out temp_resule))
            {
                tempData.ucBeAck = System.Convert.ToByte(temp_resule);
            }
            else
            {
                tempData.ucBeAck = System.Convert.ToByte(intNode);
            }

            intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537438), tempData.usTxChId.ToString());
            tempData.usTxChId = System.Convert.ToUInt16(intNode);

            XmlNode tempChildList = sourceNode.SelectSingleNode(StringLoader.Lookup(-1786518444));
            XmlNodeList tempChNameList = tempChildList.SelectNodes(StringLoader.Lookup(-1786518363));
            int tempIndex = 0;
            // Member elements are stored in order from index 0, and ucChNum is set to how many
            // were read, so 4 members give ucChNum 4. A member that is not a number, or more
            // members than usnChArray holds, throws and returns false.
            foreach (XmlNode node in tempChNameList)
            {

                intNode = ImpConstPart(node);
                tempData.usnChArray[tempIndex] = System.Convert.ToUInt16(intNode);
                tempIndex++;
            }
            tempData.ucChNum = (byte)tempIndex;

            if (!exist)
            {
                workingData.Add(tempData);
            }

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    /// <summary>
    /// 漫游基本信息
    /// </summary>
    private static bool ImpRoamBas(ref XmlDocument doc, ref DBT_ROAM_BASIC workingData)
    {
        XmlNode tempBasicNode = null;
        try
        {
            // A file without the roam basic section keeps the defaults and succeeds. A section
            // that is present must contain its marker element.
            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));

            tempBasicNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517586));
            if (tempBasicNode == null)
            {
                return true;
            }

            XmlElement tempItem = tempBasicNode[StringLoader.Lookup(-1786517844)];
            string tempAttruStr = tempItem.InnerText;
            string tempBasicInfo = null;

            // The active site search flag accepts True or False (stored as 1 or 0) or a number
            // that fits a byte. The other four times must be numbers in 0–255 and keep their
            // current value when their element is missing.
            tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786537409), workingData.ucActiveSiteSearch.ToString());
            bool temp_ActiveSiteSearch = false;
            if (bool.TryParse(tempBasicInfo, out temp_ActiveSiteSearch))
            {
                workingData.ucActiveSiteSearch = System.Convert.ToByte(temp_ActiveSiteSearch);
            }
            else
            {
                workingData.ucActiveSiteSearch = System.Convert.ToByte(tempBasicInfo);
            }

            tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786537450), workingData.ucSiteSearchTime.ToString());
            workingData.ucSiteSearchTime = Convert.ToByte(tempBasicInfo);

            tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786537346), workingData.ucRssiCheckTime.ToString());
            workingData.ucRssiCheckTime = Convert.ToByte(tempBasicInfo);

            tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786537372), workingData.ucAutoRoamSearchTime.ToString());
            workingData.ucAutoRoamSearchTime = Convert.ToByte(tempBasicInfo);

            tempBasicInfo = ImpConstPart(tempBasicNode, StringLoader.Lookup(-1786537403), workingData.ucAutoRoamSleepTime.ToString());
            workingData.ucAutoRoamSleepTime = Convert.ToByte(tempBasicInfo);

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    /// <summary>
    /// 导入漫游
    /// </summary>
    private static bool ImpRoam(XmlNode sourceNode, IList<DBT_ROAM> workingData, RadioDataSet localData)
    {
        try
        {
            // Roam ids must fit a byte. An existing roam with that id is updated; otherwise
            // BuildRoam supplies the defaults.
            string intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786550976), string.Empty);
            byte tempIndex0 = Convert.ToByte(intNode);

            DBT_ROAM tempData = default(DBT_ROAM);
            bool exist = false;
            foreach (DBT_ROAM workData in workingData)
            {
                if (workData.ucRoamId.Equals(tempIndex0))
                {
                    exist = true;
                    tempData = workData;
                    break;
                }
            }

            if (!exist)
            {
                tempData = cmFillDatastructHelper.BuildRoam(localData);
                tempData.ucRoamId = tempIndex0;
            }

            tempData.strName = cmFunctionHelper.EncodeUnicodeFixed(ImpConstPart(sourceNode, StringLoader.Lookup(-1786569020), string.Empty), 32);

            intNode = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537346), tempData.ucRssiThreshold.ToString());
            byte threshValue = 0;
            // When the threshold text contains the looked-up marker, it is parsed as an int and
            // its absolute value is kept. Otherwise it must parse directly as a byte. Values above
            // 40 are then replaced by 0, so 30 is kept and 55 becomes 0.
            if (intNode.IndexOf(StringLoader.Lookup(-1786537141)) != -1)
            {
                threshValue = (byte)Math.Abs(System.Convert.ToInt32(intNode));
            }
            else
            {
                threshValue = System.Convert.ToByte(intNode);
            }
            if (threshValue < 0 || threshValue > 40)
            {
                threshValue = 0;
            }
            tempData.ucRssiThreshold = threshValue;

            XmlNode tempChildList = sourceNode.SelectSingleNode(StringLoader.Lookup(-1786518444));
            XmlNodeList tempChNameList = tempChildList.SelectNodes(StringLoader.Lookup(-1786518363));
            int tempIndex = 0;
            // Members fill usnChArray from index 0, and ucChNum becomes the member count. Unlike
            // ImpZone, 65535 entries are stored and counted.
            foreach (XmlNode tempChNameNode in tempChNameList)
            {
                intNode = ImpConstPart(tempChNameNode);

                ushort usUnitIds = System.Convert.ToUInt16(intNode);
                tempData.usnChArray[tempIndex] = usUnitIds;
                tempIndex++;
            }
            tempData.ucChNum = (byte)tempIndex;

            if (!exist)
            {
                workingData.Add(tempData);
            }

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }

    #region DMR加密配置导入处理

    private static bool ImpDmrEncryKeyEnable(ref XmlDocument doc, DBT_DMR_ENCRYPT_KEY encryptKeyEnable, RadioDataSet workingData)
    {
        try
        {
            // A missing enable section counts as success and keeps the default flag. A section
            // with no enable element falls back to False, which becomes 0.
            XmlNode tempRootNode = doc.SelectSingleNode(StringLoader.Lookup(-1786518016));
            XmlNode tempEnableSectionNode = tempRootNode.SelectSingleNode(StringLoader.Lookup(-1786517903));
            if (null == tempEnableSectionNode)
            {
                return true;
            }
            string tempConstStr = ImpConstPart(tempEnableSectionNode, StringLoader.Lookup(-1786537308), false.ToString());

            byte tempValue = 0;
            // A numeric value is stored as is, so 1 gives 1 and 2 gives 2. Otherwise the text must
            // be True or False, giving 1 or 0. Anything else throws and returns false.
            if (!byte.TryParse(tempConstStr, out tempValue))
            {
                tempValue = (byte)(Convert.ToBoolean(tempConstStr) ? 1 : 0);
            }
            encryptKeyEnable.ubEncryptEnable = tempValue;

            // The updated flag is handed back to the data set with SetDmrEncryptKey so that it
            // takes effect.
            workingData.SetDmrEncryptKey(encryptKeyEnable);

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }
        return false;
    }

    /// <summary>
    /// Adds or updates keys in one table. This overload has no try block, so a missing marker
    /// element or a non-numeric key id throws to OpenProject's catch. Keys are matched by ucKeyId.
    /// A new key starts as default(DBT_DMR_ENCRYPT_KEY_T) with only its id set before the field
    /// overload fills it.
    /// </summary>
    private static bool ImpEncrpKey(XmlNode sourceNode, IList<DBT_DMR_ENCRYPT_KEY_T> workingData, byte dateLen, byte keyType)
    {
        XmlElement tempItem = sourceNode[StringLoader.Lookup(-1786517844)];
        string tempAttruStr = tempItem.InnerText;
        string tempConstStr = null;

        XmlNodeList tempChildNodeList = sourceNode.SelectNodes(StringLoader.Lookup(-1786537292));
        foreach (XmlNode tempNode in tempChildNodeList)
        {
            tempConstStr = ImpConstPart(tempNode, StringLoader.Lookup(-1786537342), string.Empty);
            bool exist = false;
            byte keyId = System.Convert.ToByte(tempConstStr);
            DBT_DMR_ENCRYPT_KEY_T tempData = default(DBT_DMR_ENCRYPT_KEY_T);
            foreach (DBT_DMR_ENCRYPT_KEY_T workData in workingData)
            {
                if (workData.ucKeyId.Equals(keyId))
                {
                    exist = true;
                    tempData = workData;
                    break;
                }
            }
            if (!exist)
            {
                tempData.ucKeyId = keyId;
            }

            // If filling a key fails, the method returns false at once and the table keeps the
            // keys added so far.
            if (false == ImpEncrpKey(tempNode, ref tempData, dateLen, keyType))
            {
                return false;
            }

            if (!exist)
            {
                workingData.Add(tempData);
            }
        }
        return true;
    }

    /// <summary>
    /// Fills each field of one key from its element. The id and number must be byte numbers, the
    /// alias is encoded to a fixed length of 32, and the value is parsed with ParseHexOrAsciiBytes
    /// to dateLen bytes. ucKeyLen and ucEncryptType come from the caller's table settings rather
    /// than the file, and ifHide is set to false for every imported key.
    /// </summary>
    private static bool ImpEncrpKey(XmlNode sourceNode, ref DBT_DMR_ENCRYPT_KEY_T workingData, byte dateLen, byte keyType)
    {
        try
        {
            string tempConstStr = ImpConstPart(sourceNode, StringLoader.Lookup(-1786537342), string.Empty);
            byte intNode = System.Convert.ToByte(tempConstStr);
            workingData.ucKeyId = intNode;

            tempConstStr = ImpConstPart(sourceNode, StringLoader.Lookup(-1786550976), string.Empty);
            workingData.ucKeyNumber = System.Convert.ToByte(tempConstStr);
            workingData.ucKeyAlias = cmFunctionHelper.EncodeUnicodeFixed(ImpConstPart(sourceNode, StringLoader.Lookup(-1786569020), string.Empty), 32);
            workingData.ucKeyValue = cmFunctionHelper.ParseHexOrAsciiBytes(ImpConstPart(sourceNode, StringLoader.Lookup(-1786555414), string.Empty), (int)dateLen);
            workingData.ucKeyLen = dateLen;
            workingData.ucEncryptType = keyType;
            workingData.ifHide = false;

            return true;
        }
        catch (Exception exp)
        {
            exp.ToString();
        }

        return false;
    }
    #endregion
    #endregion
}

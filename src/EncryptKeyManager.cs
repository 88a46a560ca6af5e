/*
 * Builds, removes, replaces, looks up and renumbers DMR encryption key records held in lists taken
 * from a RadioDataSet. CreateEncryptKey chooses the key length, name prefix, random value and
 * target list from the encryption type, then calls FindFreeKeyId and FindFreeKeyAlias against that
 * list to fill a new record. RemoveEncryptKey deletes a key and points channels of type 0 or 2
 * that used it at the list's first key. HasChannelWithKey reports whether any channel still uses a
 * given type and id. Text fields go through the shared codeplugManager for encoding and decoding.
 */
using System;
using System.Collections.Generic;
using DM037_V2.Model;

public sealed class EncryptKeyManager
{
    private CodeplugManager codeplugManager = new CodeplugManager();

    public EncryptKeyManager()
    {
    }

    /// <summary>
    /// Type 0 gets a 10-character value from GenerateRandomString and the primary key table. Type 5
    /// gets a 10-length GenerateRandomKey value and the spare table. Every other type gets length
    /// 64 and the backup table. Types other than 0 number keys from 1: if FindFreeKeyId returns 3,
    /// ucKeyNumber is 4 for them and 3 for type 0. The value buffer is len + 1 bytes, so 11 or 65,
    /// and the alias buffer is 34 bytes. The record is only returned and is not added to any list
    /// here.
    /// </summary>
    public DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T CreateEncryptKey(RadioDataSet radioDataSet, byte nType)
    {
        IList<DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T> listExist;
        string keyValue; //密钥内容
        string keyPrefix;//密钥名前缀
        byte len;        //密钥长度
        bool ifadd64 = false;
        if (nType == 0)
        {
            len = 10;
            keyPrefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786544364)];
            keyValue = codeplugManager.GenerateRandomString(len);
            listExist = radioDataSet.GetDmrKeyTablesPrimary();
        }
        else if (nType == 5)
        {
            ifadd64 = true;
            len = 10;
            keyPrefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531700)];
            keyValue = codeplugManager.GenerateRandomKey(len);
            listExist = radioDataSet.GetDmrKeyTablesSpare();
        }
        else
        {
            ifadd64 = true;
            len = 64;
            keyPrefix = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531693)];
            keyValue = codeplugManager.GenerateRandomKey(len);
            listExist = radioDataSet.GetDmrKeyTablesBackup();
        }
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T dbKey = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T();
        dbKey.ucEncryptType = nType;
        dbKey.ucKeyLen = len;
        byte id = FindFreeKeyId(listExist);//设置新增的密钥id
        dbKey.ucKeyId = id;
        dbKey.ifHide = false;
        if (ifadd64)
        {
            dbKey.ucKeyNumber = (byte)(id + 1);
        }
        else
        {
            dbKey.ucKeyNumber = id;
        }
        dbKey.ucKeyValue = codeplugManager.EncodeAsciiPadded(keyValue, len + 1);//设置新增的密钥内容
        dbKey.ucKeyAlias = codeplugManager.EncodeUnicodeFixed(FindFreeKeyAlias(listExist, keyPrefix), 34);//设置新增的密钥名称
        dbKey.ucReserve = new byte[2];
        return dbKey;
    }

    /// <summary>
    /// Scans ids 0 to 31 and returns the lowest one that no key in existingKeys uses, so gaps left
    /// by deletions are reused: with ids 0, 1 and 3 in use it returns 2. An empty list gives 0, and
    /// if all 32 ids are taken, id keeps its start value of 0.
    /// </summary>
    public byte FindFreeKeyId(IList<DBT_DMR_ENCRYPT_KEY_T> existingKeys)
    {
        bool found = false;//指定的ID是否存活在列表中
        byte id = 0;//指定的新ID
        found = false;
        for (int i = 0; i < 32; i++)
        {
            found = false;
            foreach (DBT_DMR_ENCRYPT_KEY_T tmp in existingKeys)
            {
                if (tmp.ucKeyId == (byte)i)//如果此ID存在与列表里
                {
                    found = true;
                    break;
                }
            }
            if (!found)//如果此ID没有找到
            {
                id = (byte)i;
                break;
            }
        }
        return id;
    }

    /// <summary>
    /// 设置新密钥的名称如：Key1  Key2及如此类推
    /// </summary>
    /// <param name="existingKeys">存在的密钥</param>
    /// <param name="prefix">密钥的名称的前缀</param>
    /// <returns></returns>
    public string FindFreeKeyAlias(IList<DBT_DMR_ENCRYPT_KEY_T> existingKeys, string prefix)
    {
        int i;
        string tmpStr = string.Empty;
        bool found = false;//指定的ID是否存活在列表中

        // Tries prefix1 to prefix32 in order and stops at the first name that no key's decoded
        // alias equals. With prefix Key and aliases Key1 and Key2 taken, it returns Key3. If all
        // 32 are taken, the loop ends with tmpStr still holding prefix32.
        for (i = 0; i < 32; i++)
        {
            found = false;
            tmpStr = string.Format("{0}{1}", prefix, i + 1);
            foreach (DBT_DMR_ENCRYPT_KEY_T tmp in existingKeys)
            {
                if (codeplugManager.DecodeUnicodeString(tmp.ucKeyAlias) == tmpStr)//如果此ID存在与列表里
                {
                    found = true;
                    break;
                }
            }
            if (!found)//如果此ID没有找到
            {
                break;
            }
        }
        return tmpStr;
    }

    public void RemoveEncryptKey(RadioDataSet radioDataSet, IList<DBT_DMR_ENCRYPT_KEY_T> existingKeys, byte id)//删除加密列表 同时 将加密ID有此Key的频道更改为 第一个ID 但不改变频道中的类型
    {
        // existingKeys[0] supplies the encryption type used to match channels, so the list must
        // not be empty. A type of 0 is widened so that channels marked 0 or 1 both match.
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T defKey = existingKeys[0];
        byte encType = defKey.ucEncryptType;
        byte chEncType = defKey.ucEncryptType;

        if (chEncType == 0)
        {
            chEncType = 1;
        }

        // Only the first key with the given id is removed; any later duplicates stay in the list.
        for (int i = 0; i < existingKeys.Count; i++)
        {
            if (existingKeys[i].ucKeyId == id)
            {
                existingKeys.RemoveAt(i);
                break;
            }
        }
        // Runs after the removal, so a matching channel is pointed at whatever key is now first.
        // If the removed key was at index 0, that is the former second key, and the list must
        // still hold a key whenever a channel matches. Only channel types 0 and 2 are touched.
        for (int j = 0; j < radioDataSet.GetChannels().Count; j++)
        {
            DBT_CHANNEL dbChannel = radioDataSet.GetChannels()[j];
            if (dbChannel.ucChType == 0 || dbChannel.ucChType == 2)
            {
                DBT_CHANNEL_DIGITAL dbChannelDigital = dbChannel.tDigital;
                if (dbChannelDigital.ueEncryptType == encType || dbChannelDigital.ueEncryptType == chEncType)
                {
                    if (dbChannelDigital.ucEncryptKeyId == id)
                    {
                        dbChannelDigital.ucEncryptKeyId = existingKeys[0].ucKeyId;
                        // The digital part and the channel are both assigned back to their
                        // holders, which keeps the edit if these are value types copied out by the
                        // getters.
                        dbChannel.tDigital = dbChannelDigital;
                    }
                }
                radioDataSet.GetChannels()[j] = dbChannel;
            }
        }
    }

    /// <summary>
    /// Puts outKey in the slot of the first key whose id equals inKey's id, keeping list order. If
    /// no key has that id, the list is unchanged. outKey's own id is not checked.
    /// </summary>
    public void ReplaceEncryptKey(DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T inKey, DBT_DMR_ENCRYPT_KEY_T outKey, IList<DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T> existingKeys)
    {
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T tmpKey = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T();
        for (int i = 0; i < existingKeys.Count; i++)
        {
            tmpKey = existingKeys[i];
            if (tmpKey.ucKeyId == inKey.ucKeyId)
            {
                existingKeys[i] = outKey;
                break;
            }
        }
    }

    /// <summary>
    /// 查询频道是否使用选择的加密类型及密钥
    /// </summary>
    /// <param name="radioDataSet">机器参数</param>
    /// <param name="encodeType">加密类型</param>
    /// <param name="id">密钥ID</param>
    /// <returns>true 表示存在 false 表示不存在</returns>
    public bool HasChannelWithKey(RadioDataSet radioDataSet, byte encodeType, int id)
    {
        byte encType = encodeType;
        if (encType == 0)
        {
            encType = 1;
        }

        // Unlike RemoveEncryptKey, every channel is checked whatever its channel type. With
        // encodeType 0, a channel matches if its type is 0 or 1 and its key id equals id cast to
        // byte, so an id of 256 is compared as 0.
        foreach (DBT_CHANNEL tmp in radioDataSet.GetChannels())
        {
            if ((tmp.tDigital.ueEncryptType == encodeType || tmp.tDigital.ueEncryptType == encType) && tmp.tDigital.ucEncryptKeyId == (byte)id)
            {
                return true;
            }
        }
        return false;
    }



    public bool ContainsKeyId(List<DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T> list, byte keyID)
    {
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T info = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T();
        bool ifContained = false;

        foreach (DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T tmp in list)
        {
            info = tmp;
            if (info.ucKeyId == keyID)
            {
                ifContained = true;
                break;
            }
        }

        return ifContained;
    }

    /// <summary>
    /// Compares against ucKeyNumber, not ucKeyId. CreateEncryptKey sets the number to id plus one
    /// for types other than 0, so this check and ContainsKeyId can differ for the same byte.
    /// </summary>
    public bool ContainsKeyNumber(IList<DBT_DMR_ENCRYPT_KEY_T> list, byte keyID)
    {
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T info = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T();
        bool ifContained = false;

        foreach (DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T tmp in list)
        {
            info = tmp;
            if (info.ucKeyNumber == keyID)
            {
                ifContained = true;
                break;
            }
        }

        return ifContained;
    }
    public bool ContainsKeyAlias(IList<DBT_DMR_ENCRYPT_KEY_T> list, byte[] alias)
    {
        bool ifContained = false;
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T info = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T();
        foreach (DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T tmp in list)
        {
            info = tmp;
            // Both sides are decoded before comparing, so arrays with different bytes can still
            // match when they decode to the same text.
            if (codeplugManager.DecodeUnicodeString(info.ucKeyAlias) == codeplugManager.DecodeUnicodeString(alias))
            {
                ifContained = true;
                break;
            }
        }

        return ifContained;
    }

    /// <summary>
    /// 为Key 重新设置 顺序ID
    /// </summary>
    /// <param name="list"></param>
    public IList<DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T> RenumberKeys(IList<DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T> list)
    {
        DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T info = new DM037_V2.Model.DBT_DMR_ENCRYPT_KEY_T();
        int i = 0;
        // Rewrites each key's ucKeyId as its position, so ids [0, 2, 5] become [0, 1, 2]. The list
        // is changed in place and the same list is returned; ucKeyNumber is left as it was.
        while (i < list.Count)
        {
            info = list[i];
            info.ucKeyId = (byte)i;
            list[i] = info;
            i++;
        }
        return list;
    }

}

/*
 * Manages the two-tone property and contact tables of a RadioDataSet. It picks unused property
 * ids, lists contacts for a picker, and deletes a property along with the channel links to it. 255
 * marks an empty id for contacts and for channel property links.
 */
using DM037_V2.Model;
using BFDX_Common;
using System;
using System.Collections.Generic;

public sealed class TwoToneConfigHelper
{
  private CodeplugManager codeplugManager = new CodeplugManager();

  public TwoToneConfigHelper()
  {
  }

  /// <summary>
  /// Tries ids from 0 upward and returns the first one no property uses. If every id below
  /// Limits.MaxTwoToneProperties is taken, it still returns 0.
  /// </summary>
  public byte FindFreeParaId(RadioDataSet data)
  {
    byte castId = 0;
    bool Used                     = false;
    for (int i = 0; i < Limits.MaxTwoToneProperties; i++)
    {
      Used = false;
      foreach (DBT_2TONE_PROPERTY casTonePropertyInfo in data.GetTwoToneProperties())
      {
        if (casTonePropertyInfo.ucParaId == i)
        {
          Used = true;
          break;
        }
      }
      if (!Used)
      {
        castId = (byte)i;
        break;
      }
    }
    return castId;
  }

  public IList<ListItem> BuildContactList(RadioDataSet data)
  {
    IList<ListItem> comboDataSource_ = new List<ListItem>();
    ListItem singleItem = null;
    foreach (DBT_2TONE_CONTACT contactRecord in data.GetTwoToneContacts())
    {
      // Contacts with id 255 are empty slots and are left out.
      if (contactRecord.ucParaId != 255)
      {
          singleItem = new ListItem(contactRecord.ucParaId.ToString(), codeplugManager.RemoveInvalidChars(contactRecord.strName));
        comboDataSource_.Add(singleItem);
      }
    }
    return comboDataSource_;
  }

  public void RemovePropertyById(byte contactParaId, RadioDataSet data)
  {
    // Only the first property with a matching id is removed.
    for(int m=0;m<data.GetTwoToneProperties().Count;m++)
      if (data.GetTwoToneProperties()[m].ucParaId == contactParaId)
      {
        data.GetTwoToneProperties().RemoveAt(m);
          break;
      }

    DBT_CHANNEL idbtChannel  = new DBT_CHANNEL();
    DBT_CHANNEL_ANALOG analog = new DBT_CHANNEL_ANALOG();
    for (int i = 0; i < data.GetChannels().Count; i++)
    {
      idbtChannel = data.GetChannels()[i];
      // Only channels with a non-zero ucChType and analog signal type 1 are checked, and a link to
      // the removed id is reset to 255.
      if (idbtChannel.ucChType != 0)
      {
        analog = idbtChannel.tAnalog;
        if (analog.ucSignalType == 1 && analog.ucPropertyList == contactParaId)
        {
          analog.ucPropertyList = 255;
          // The changed copies are written back into the channel and then the list, which is what
          // keeps the change when these are value types.
          idbtChannel.tAnalog = analog;
          data.GetChannels()[i] = idbtChannel;
        }
      }
    }
  }
}

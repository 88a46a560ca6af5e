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

  public byte FindFreeParaId(RadioDataSet ibxVar)
  {
    byte castId = 0;
    bool Used                     = false;
    for (int i = 0; i < Limits.MaxTwoToneProperties; i++)
    {
      Used = false;
      foreach (DBT_2TONE_PROPERTY casTonePropertyInfo in ibxVar.GetTwoToneProperties())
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

  public IList<ListItem> BuildContactList(RadioDataSet ibxVar)
  {
    IList<ListItem> comboDataSource_ = new List<ListItem>();
    ListItem singleItem = null;
    foreach (DBT_2TONE_CONTACT contactRecord in ibxVar.GetTwoToneContacts())
    {
      if (contactRecord.ucParaId != 255)
      {
          Byte tmpB = contactRecord.ucParaId;
          singleItem = new ListItem(tmpB.ToString(), codeplugManager.RemoveInvalidChars(contactRecord.strName));
        comboDataSource_.Add(singleItem);
      }
    }
    return comboDataSource_;
  }

  public void RemovePropertyById(byte contactParaId, RadioDataSet ibxVar)
  {
    for(int m=0;m<ibxVar.GetTwoToneProperties().Count;m++)
      if (ibxVar.GetTwoToneProperties()[m].ucParaId == contactParaId)
      {
        ibxVar.GetTwoToneProperties().RemoveAt(m);
          break;
      }

    DBT_CHANNEL idbtChannel  = new DBT_CHANNEL();
    DBT_CHANNEL_ANALOG analog = new DBT_CHANNEL_ANALOG();
    for (int i = 0; i < ibxVar.GetChannels().Count; i++)
    {
      idbtChannel = ibxVar.GetChannels()[i];
      if (idbtChannel.ucChType != 0)
      {
        analog = idbtChannel.tAnalog;
        if (analog.ucSignalType == 1 && analog.ucPropertyList == contactParaId)
        {
          analog.ucPropertyList = 255;
          idbtChannel.tAnalog = analog;
          ibxVar.GetChannels()[i] = idbtChannel;
        }
      }
    }
  }
}

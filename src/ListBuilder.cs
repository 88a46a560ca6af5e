using System.Collections.Generic;

public sealed class ListBuilder
{
    CodeplugManager codeplugManager = new CodeplugManager();

    public IList<JALBETIX_Common.ListItem> GetFolderItems(byte ucTRegion)
    {
        IList<JALBETIX_Common.ListItem> ltemSmsReadCNT = new List<JALBETIX_Common.ListItem>();
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem((255).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));

        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531548)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531541)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531522)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531579)]));


        if (ucTRegion < 3)
        {
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531576)]));
        }
        else
        {
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531553)]));
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786569662), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531486)]));
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786569654), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531479)]));
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786573253), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531460)]));
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786573309), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531517)]));
            ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786573070), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531498)]));


        }            
        return ltemSmsReadCNT;
    }
    public IList<JALBETIX_Common.ListItem> GetNumericOptions()
    {
        IList<JALBETIX_Common.ListItem> ltem = new List<JALBETIX_Common.ListItem>();
        for (int i = 1; i <= 250; i++)
        {
            ltem.Add(new JALBETIX_Common.ListItem((200 * i).ToString(), (200 * i).ToString()));
        }
        return ltem;
    }
    public IList<JALBETIX_Common.ListItem> GetContactItems(RadioDataSet radioDataSet)
    {
        IList<JALBETIX_Common.ListItem> ltemSmsReadCNT = new List<JALBETIX_Common.ListItem>();
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem((65535).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));            
        for (int i = 0; i < radioDataSet.GetDcontacts().Count; i++)
        {
            if (radioDataSet.GetDcontacts()[i].usContactId != 0xFFFF)
            {
                ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem((radioDataSet.GetDcontacts()[i].usContactId).ToString(), codeplugManager.DecodeUnicodeString(radioDataSet.GetDcontacts()[i].strName)));
            }
        }
        return ltemSmsReadCNT;
    }

    public IList<JALBETIX_Common.ListItem> GetDefaultItems()
    {
        IList<JALBETIX_Common.ListItem> ltemSmsReadCNT = new List<JALBETIX_Common.ListItem>();
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem((255).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554569), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527242)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554622), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527235)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554462), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527296)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786554447), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527273)]));

        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558484), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786527270)]));
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem(StringLoader.Lookup(-1786558476), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786526175)]));
        return ltemSmsReadCNT;
    }
    public IList<JALBETIX_Common.ListItem> GetSmsItems(RadioDataSet radioDataSet)
    {
        TextFieldCodec smsRead = new TextFieldCodec();
        IList<JALBETIX_Common.ListItem> ltemSmsReadCNT = new List<JALBETIX_Common.ListItem>();
        ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem((255).ToString(), CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786554552)]));
        
        for (int i = 0; i < radioDataSet.GetPresetSms().Count; i++)
        {
            if (smsRead.DecodeText(radioDataSet.GetPresetSms()[i].strContent) != string.Empty)
            {
                ltemSmsReadCNT.Add(new JALBETIX_Common.ListItem((radioDataSet.GetPresetSms()[i].ucSmsId).ToString(), smsRead.DecodeText(radioDataSet.GetPresetSms()[i].strContent)));
            }
        }

        return ltemSmsReadCNT;
    }
}

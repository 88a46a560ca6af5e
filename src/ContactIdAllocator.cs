/*
 * Queries and edits the contact list that GetPcontacts returns on a RadioDataSet. It finds the
 * lowest unused contact ID and proposes a phone ID and a default name that no contact uses yet. It
 * also checks for name and ID clashes, removes a contact and renumbers sort IDs. Every lookup
 * rescans the list, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DM037_V2_Model;

public sealed class ContactIdAllocator
{
	/// <summary>
	/// Returns the lowest ID in 0..MaxContacts-1 that no contact uses. If every ID is taken it
	/// still returns 0, which looks the same as 0 being free.
	/// </summary>
	public ushort FindFreeIndex(RadioDataSet paras)
	{
		ushort result = 0;
		for (int i = 0; i < Limits.MaxContacts; i++)
		{
			IEnumerable<DBT_PCONTACT> source = from con in paras.GetPcontacts().Cast<DBT_PCONTACT>()
				where (int)con.usContactId == i
				select con;
			if (source.Count<DBT_PCONTACT>() <= 0)
			{
				result = (ushort)i;
				break;
			}
		}
		return result;
	}

	public ushort FindFreeSlot(RadioDataSet paras)
	{
		ushort result = 0;
		for (int i = 0; i < Limits.MaxContacts; i++)
		{
			IEnumerable<DBT_PCONTACT> source = from con in paras.GetPcontacts().Cast<DBT_PCONTACT>()
				where (int)con.usContactId == i
				select con;
			if (source.Count<DBT_PCONTACT>() <= 0)
			{
				result = (ushort)i;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// With no contacts, the fixed default string is returned unchecked. Otherwise the last
	/// contact's phone ID plus one is tried, and the step grows on each clash: from 100, if 101 is
	/// taken the next try is 103, and if 103 is taken it is 106. long.Parse throws if that phone ID
	/// is not a decimal integer.
	/// </summary>
	public string NextPhoneId(RadioDataSet paras)
	{
		string result = "10000000000000000";
		if (paras.GetPcontacts().Count > 0)
		{
			result = paras.GetPcontacts()[paras.GetPcontacts().Count - 1].ucnPhoneID;
			result = (long.Parse(result) + 1L).ToString();
			for (int i = 1; i <= Limits.MaxContacts; i++)
			{
				IEnumerable<DBT_PCONTACT> source = from con in paras.GetPcontacts().Cast<DBT_PCONTACT>()
					where con.ucnPhoneID == result
					select con;
				if (source.Count<DBT_PCONTACT>() <= 0)
				{
					break;
				}
				result = (long.Parse(result) + 1L + (long)i).ToString();
			}
			// Past 16 digits, the candidate is pulled back by twice MaxContacts and then bumped on
			// each clash over up to MaxContacts checks.
			if (result.Length > 16)
			{
				result = (long.Parse(result) - Limits.MaxContacts * 2).ToString();
				for (int i = 1; i <= Limits.MaxContacts; i++)
				{
					IEnumerable<DBT_PCONTACT> source = from con in paras.GetPcontacts().Cast<DBT_PCONTACT>()
						where con.ucnPhoneID == result
						select con;
					if (source.Count<DBT_PCONTACT>() > 0)
					{
						result = (long.Parse(result) + 1L + (long)i).ToString();
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// Tries the display-text prefix followed by 1, 2, and so on up to MaxContacts, and returns the
	/// last candidate if all are taken. Passing 65535 as the ID leaves out of the clash check only
	/// contacts that have that ID.
	/// </summary>
	public string NextUniqueName(RadioDataSet paras)
	{
		string text = CodeplugManager.DisplayTexts[StringLoader.Lookup(-1786531672)];
		string result = string.Empty;
		for (int i = 0; i < Limits.MaxContacts; i++)
		{
			result = text + (i + 1).ToString();
			if (!this.ContainsNameAndId(result, 65535, paras))
			{
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// True when a contact with a different ID already has this name.
	/// </summary>
	public bool ContainsNameAndId(string contactname, ushort ContactId, RadioDataSet paras)
	{
		IEnumerable<DBT_PCONTACT> source = from con in paras.GetPcontacts().Cast<DBT_PCONTACT>()
			where con.strName == contactname && con.usContactId != ContactId
			select con;
		return source.Count<DBT_PCONTACT>() > 0;
	}

	public bool ContainsIdAndName(ushort contactId, string ContactName, RadioDataSet paras)
	{
		IEnumerable<DBT_PCONTACT> source = from con in paras.GetPcontacts().Cast<DBT_PCONTACT>()
			where con.usContactId == contactId && con.strName != ContactName
			select con;
		return source.Count<DBT_PCONTACT>() > 0;
	}

	public void RemoveContactById(ushort ucContactId, RadioDataSet paras)
	{
		// Only the first contact with the ID is removed.
		for (int i = 0; i < paras.GetPcontacts().Count; i++)
		{
			if (paras.GetPcontacts()[i].usContactId == ucContactId)
			{
				paras.GetPcontacts().RemoveAt(i);
				break;
			}
		}
	}

	/// <summary>
	/// Each element is read, changed and stored back at its index, so the sort IDs become
	/// 0..Count-1 in list order.
	/// </summary>
	public void ResequenceSortIds(RadioDataSet paras)
	{
		DBT_PCONTACT contact = default(DBT_PCONTACT);
		for (int i = 0; i < paras.GetPcontacts().Count; i++)
		{
			contact = paras.GetPcontacts()[i];
			contact.usSortId = (ushort)i;
			paras.GetPcontacts()[i] = contact;
		}
	}

	public void OnContactsChanged(RadioDataSet paras)
	{
	}

	public void OnContactsReset(RadioDataSet paras)
	{
	}
}

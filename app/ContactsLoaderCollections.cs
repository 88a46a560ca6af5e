using System;
using System.Collections.Generic;

sealed partial class ContactsLoader
{
	/// <summary>The devices of an export.</summary>
	public class DeviceCollection : List<Device>
	{
		public Device GetDevByName(String name)
		{
			return Find(d => d.Name == name);
		}

		/// <summary>The devices of an organisation, real or virtual.</summary>
		public DeviceCollection GetDevByDmr(String orgDmrId)
		{
			DeviceCollection devices = new DeviceCollection();
			devices.AddRange(FindAll(d => d.OrganizationDmrID == orgDmrId || (d.VirtualOrganizationsDmrID != null && Array.IndexOf(d.VirtualOrganizationsDmrID, orgDmrId) >= 0)));
			return devices;
		}
	}

	/// <summary>The organisations of an export.</summary>
	public class OrganizationCollection : List<Organization>
	{
		public Organization GetOrgByName(String name)
		{
			return Find(o => o.Name == name);
		}

		public Organization Single(String dmrId, Boolean isVirtual)
		{
			return Find(o => o.DmrID == dmrId && o.IsVirtual == isVirtual);
		}
	}
}

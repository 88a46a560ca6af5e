/*
 * Lets the user pick a JSON file and deserializes it into a Contacts object holding organizations
 * and devices. Once the file is read, Associate links each device to its organization and virtual
 * organizations by matching DMR ID strings. Devices and organizations also parse their hex DmrID
 * into a cached integer on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;

sealed partial class ContactsLoader
{
    /// <summary>导入组织/设备</summary>
    public static bool TryLoadContacts(ref Contacts contacts)
    {
        // Any exception from the dialog, the file or the serializer is swallowed and reported as
        // false, as is a cancelled dialog. In both cases the caller's contacts reference is left
        // unchanged.
        try
        {
            //创建对话框
            OpenFileDialog dialog = new OpenFileDialog();
            //设置初始路径
            dialog.InitialDirectory = AppPaths.GetUserDataFolder();
            //如果用户选择了确定
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                //获取文件路径
                String path = dialog.FileName;
                //创建文件流
                FileStream stream = new FileStream(path, FileMode.Open);
                //创建类型列表
                List<Type> types = new List<Type>();
                //添加类型
                types.Add(typeof(Organization));
                // Registering these types as known types lets the serializer handle Organization
                // and Device objects inside the collections.
                types.Add(typeof(Device));
                //创建序列化器
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(Contacts), types);
                //反序列化文件
                contacts = (Contacts)serializer.ReadObject(stream);
                //启动关联
                contacts.Associate();
                //关闭文件流
                stream.Close();
                //返回真
                return true;
            }
        }
        catch
        {
        }
        //返回假
        return false;
    }
    //------------------------------------------------------------------------------------------
    /// <summary>表示“导出组织/设备”的实例</summary>
    [DataContract]
    public class Contacts
    {
        [DataMember(Name = "orgs")]
        public OrganizationCollection Organizations = new OrganizationCollection();
        [DataMember(Name = "devices")]
        public DeviceCollection Devices = new DeviceCollection();
        [DataMember(Name = "exportUser")]
        public String Supplier = String.Empty;
        [DataMember(Name = "exportTime")]
        public String Time = String.Empty;
        //------------------------------------------------------------------------------
        public Contacts() { }
        //------------------------------------------------------------------------------
        public void Associate()
        {
            // Organization and VirtualOrganizations are not data members, so they are empty after
            // deserialization until this loop fills them from the ID fields.
            foreach (Device device in this.Devices)
            {
                Organization organization = this.Organizations.Single(device.OrganizationDmrID, false);
                // If no organization matches, the device's Organization stays null.
                if (organization != null)
                    device.Organization = organization;
                // When the JSON has no virOrgsDmrId key, this array is null and
                // VirtualOrganizations stays null rather than empty.
                if (device.VirtualOrganizationsDmrID != null)
                {
                    device.VirtualOrganizations = new List<Organization>();
                    foreach (String virtualDmrId in device.VirtualOrganizationsDmrID)
                    {
                        organization = this.Organizations.Single(virtualDmrId, true);
                        // IDs with no matching organization are skipped, so the list can be
                        // shorter than the ID array.
                        if(organization != null)
                            device.VirtualOrganizations.Add(organization);
                    }
                }
            }
        }
    }
    //------------------------------------------------------------------------------------------
    /// <summary>表示“导出设备”的实例</summary>
    [DataContract]
    public class Device
    {
        [DataMember(Name = "selfId")]
        public String Name = String.Empty;
        [DataMember(Name = "dmrId")]
        public String DmrID = String.Empty;
        [DataMember(Name = "orgDmrId")]
        public String OrganizationDmrID = String.Empty;
        // Data Utility
        private int number;
        public int Number
        {
            get
            {
                // Zero marks the value as not yet parsed, so an ID that parses to 0 is parsed
                // again on every call.
                if (this.number == 0)
                {
                    // The first two characters are dropped and the rest is read as hex. For
                    // example, "0x1F" becomes "1F", which gives 31. An ID shorter than two
                    // characters, or one with non-hex digits, throws.
                    String hex = this.DmrID.Substring(2);
                    this.number = Convert.ToInt32(hex, 16);
                }
                return number;
            }
        }
        // Data Relevance
        public Organization Organization;
        /// <summary>
        /// Filled only by Associate; it is not written to or read from JSON.
        /// </summary>
        public List<Organization> VirtualOrganizations;
        [DataMember(Name = "virOrgsDmrId")]
        public String[] VirtualOrganizationsDmrID;
    }
    //------------------------------------------------------------------------------------------
    /// <summary>表示“导出组织”的实例</summary>
    [DataContract]
    public class Organization
    {
        [DataMember(Name = "orgShortName")]
        public String Name = String.Empty;
        [DataMember(Name = "dmrId")]
        public String DmrID = String.Empty;
        [DataMember(Name = "orgIsVirtual")]
        public int VirtualMark = 0;
        // Data Utility
        private int number;
        public int Number
        {
            get
            {
                // This uses the same lazy hex parse as Device.Number, including the reparse when
                // the result is zero.
                if (this.number == 0)
                {
                    String hex = this.DmrID.Substring(2);
                    this.number = Convert.ToInt32(hex, 16);
                }
                return number;
            }
        }
        public Boolean IsVirtual
        {
            get
            {
                // Only a VirtualMark of exactly 1 counts as virtual; any other value gives false.
                return (this.VirtualMark == 1) ? true : false;
            }
        }
    }
}

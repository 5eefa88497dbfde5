//##############################################################################################
// SetupLibrary_UbiquitousPrintSettingInfo.cs
//----------------------------------------------------------------------------------------------

using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Builds and reads the ubiquitous print section of device settings. UbiquitousPrintSettingInfo
    /// combines four parts: storage, client, group list and IPP authentication. Each part has one
    /// method that emits the interface type and another that reads that type back.
    /// SetUbiquitousPrintSettingRequest attaches the whole setting to a set-device-setting request,
    /// and GetUbiquitousPrintSettingRequest returns a fetched setting as the typed result. The two
    /// list classes grow an array on each add, cloning every element, and report its length as a
    /// string through ArraySize. In the storage and client parts, only the Enable flag is written
    /// or read while the part is disabled; their other values travel only when it is enabled.
    /// </summary>
    public class SingleSignOnSettingInfos : DeviceSettingInfo
    {
        /// <summary>
        /// Null until the first Add or a setter call. ArraySize reports "0" for null, but code that
        /// reads the array directly has to handle null.
        /// </summary>
        private SingleSignOnSettingInfo[] m_SingleSignOnSettingInfo;
        private string m_ArraySize;

        public SingleSignOnSettingInfos()
        {
            m_SingleSignOnSettingInfo = null;
        }

        /// <summary>
        /// Copies into a new array one slot longer than the old one, stores the Clone result of
        /// every non-null element and of the new item, and returns the new item's index. Starting
        /// from null, the array becomes length 1 and 0 is returned, and a second Add returns 1. A
        /// null item throws at its Clone call.
        /// </summary>
        public int Add(SingleSignOnSettingInfo singleSignOnSettingInfo)
        {
            if (this.m_SingleSignOnSettingInfo == null)
            {
                this.m_SingleSignOnSettingInfo = new SingleSignOnSettingInfo[0];
            }

            SingleSignOnSettingInfo[] newSingleSignOnSettingInfo =
                new SingleSignOnSettingInfo[this.m_SingleSignOnSettingInfo.Length + 1];

            for (int i = 0; i < this.m_SingleSignOnSettingInfo.Length; i++)
            {
                // Null slots, such as ones in an array assigned through the property, stay null in
                // the copy instead of being cloned.
                if (this.m_SingleSignOnSettingInfo[i] != null)
                {
                    newSingleSignOnSettingInfo[i] = this.m_SingleSignOnSettingInfo[i].Clone();
                }
            }
            newSingleSignOnSettingInfo[this.m_SingleSignOnSettingInfo.Length] = singleSignOnSettingInfo.Clone();
            this.m_SingleSignOnSettingInfo = newSingleSignOnSettingInfo;

            return (this.m_SingleSignOnSettingInfo.Length - 1);
        }
        public SingleSignOnSettingInfo[] SingleSignOnSettingInfo
        {
            get
            {
                return this.m_SingleSignOnSettingInfo;
            }
            set
            {
                this.m_SingleSignOnSettingInfo = value;
            }
        }

        /// <summary>
        /// Read from the array's current length each time, so it matches the array: "0" for null
        /// and "3" after three Adds on a fresh list.
        /// </summary>
        public string ArraySize
        {
            get 
            {
                if (this.m_SingleSignOnSettingInfo == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_SingleSignOnSettingInfo.Length.ToString();
                }           
            }
            set
            {
                if (this.m_SingleSignOnSettingInfo != null)
                {
                    this.m_ArraySize = this.m_SingleSignOnSettingInfo.Length.ToString();
                }
                else
                {
                    this.m_ArraySize = "0";
                }
            }
        }

    }

    //----------------------------------------------------------------------------------------------
    public class ClientSettingInfo
    {
        private bool m_Enabled;
        private int m_Timeout;
        private PrintProtocolType m_PrintProtocol;

        /// <summary>
        /// These defaults stay in place for any value that a parse leaves untouched.
        /// </summary>
        public ClientSettingInfo()
        {
            m_Enabled = false;
            m_Timeout = 5;
            m_PrintProtocol = PrintProtocolType.RAWPort;
        }

        /// <summary>
        /// Enable is always written, but Timeout and PrintProtocolSetting only when the setting is
        /// enabled, so a disabled client setting leaves them unassigned. The protocol is sent as
        /// the enum's underlying integer in decimal, so a member with value 2 would be written as
        /// "2".
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.ClientSetting ToClientSetting()
        {
            IF.Common.UbiquitousPrintSettingNS.ClientSetting baseClass = new IF.Common.UbiquitousPrintSettingNS.ClientSetting();

            baseClass.Enable = OAPConvert.OFFON(m_Enabled);
            if (m_Enabled)
            {
                baseClass.Timeout = Convert.ToString(m_Timeout);
                baseClass.PrintProtocolSetting = ((int)m_PrintProtocol).ToString();
            }
            return baseClass;
        }

        /// <summary>
        /// Enable is read first because it decides whether the rest is read. If source carries no
        /// Enable, the current flag decides. With Enable off, Timeout and protocol keep their
        /// previous values even when present in source.
        /// </summary>
        public void Parse(IF.Common.UbiquitousPrintSettingNS.ClientSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.Enable)
            {
                m_Enabled = OAPConvert.OFFON(source.Enable);
            }
            if (m_Enabled)
            {
                if (null != source.Timeout)
                {
                    m_Timeout = Int32.Parse(source.Timeout);
                }
                if (null != source.PrintProtocolSetting)
                {
                    // Casting the parsed integer to PrintProtocolType does not fail, so a number
                    // that matches no member is kept as is.
                    m_PrintProtocol = (PrintProtocolType)Int32.Parse(source.PrintProtocolSetting);
                }
            }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        public PrintProtocolType PrintProtocol
        {
            get { return m_PrintProtocol; }
            set { m_PrintProtocol = value; }
        }
    }
          
    //----------------------------------------------------------------------------------------------
    public class GetUbiquitousPrintSettingRequest : GetDeviceSettingRequest
    {
        /// <summary>
        /// Fixes the device setting type to the ubiquitous print setting before any inherited
        /// request logic runs.
        /// </summary>
        public GetUbiquitousPrintSettingRequest()
        {
            this.DeviceSettingType = DeviceSettingType.UbiquitousPrintFunctionSetting;
        }

        /// <summary>
        /// Hides the base Send to give a typed result. The base result is cast, so a null result
        /// stays null and a result of another type throws InvalidCastException.
        /// </summary>
        public new UbiquitousPrintSettingInfo Send(string address, string adminPassword) 
        {
            return (UbiquitousPrintSettingInfo)base.Send(address, adminPassword);
        }
    }

    //----------------------------------------------------------------------------------------------
    public class GroupSettingInfos : DeviceSettingInfo
    {
        /// <summary>
        /// Null until the first Add or a setter call, so readers of the array must handle null.
        /// </summary>
        private GroupSettingInfo[] m_GroupSettingInfo;
        private string m_ArraySize;

        public GroupSettingInfos()
        {
            m_GroupSettingInfo = null;
        }

        /// <summary>
        /// Uses the same grow-and-copy scheme as the single sign-on list. Every stored element is
        /// replaced by a clone, and the new item is cloned too, so later changes to the passed
        /// GroupSettingInfo do not change the list. Adding to an empty list returns 0.
        /// </summary>
        public int Add(GroupSettingInfo groupSettingInfo)
        {
            if (this.m_GroupSettingInfo == null)
            {
                this.m_GroupSettingInfo = new GroupSettingInfo[0];
            }

            GroupSettingInfo[] newGroupSettingInfo =
                new GroupSettingInfo[this.m_GroupSettingInfo.Length + 1];

            for (int i = 0; i < this.m_GroupSettingInfo.Length; i++)
            {
                if (this.m_GroupSettingInfo[i] != null)
                {
                    newGroupSettingInfo[i] = this.m_GroupSettingInfo[i].Clone();
                }
            }
            newGroupSettingInfo[this.m_GroupSettingInfo.Length] = groupSettingInfo.Clone();
            this.m_GroupSettingInfo = newGroupSettingInfo;

            return (this.m_GroupSettingInfo.Length - 1);
        }
        public GroupSettingInfo[] GroupSettingInfo
        {
            get
            {
                return this.m_GroupSettingInfo;
            }
            set
            {
                this.m_GroupSettingInfo = value;
            }
        }

        /// <summary>
        /// Taken from the array's current length, or "0" when the array is null.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (this.m_GroupSettingInfo == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_GroupSettingInfo.Length.ToString();
                }
            }
            set
            {
                if (this.m_GroupSettingInfo != null)
                {
                    this.m_ArraySize = this.m_GroupSettingInfo.Length.ToString();
                }
                else
                {
                    this.m_ArraySize = "0";
                }
            }
        }

    }

    //----------------------------------------------------------------------------------------------
    public class GroupSettingInfo
    {
        private string m_Address;
        private AddressType m_AddressType;

        public GroupSettingInfo()
        {
            m_Address = string.Empty;
            m_AddressType = AddressType.IPv4;
        }

        /// <summary>
        /// AddressType is sent as the enum's underlying integer in decimal, and the address string
        /// is copied unchanged, even when it is empty.
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo ToGroupSettingInfo()
        {
            IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo baseClass =
                new IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo();

            baseClass.Address = m_Address;
            baseClass.AddressType = ((int)this.AddressType).ToString();

            return baseClass;
        }

        /// <summary>
        /// Reads source into this object. Each field is overwritten only when present, and a
        /// non-numeric AddressType throws from Int32.Parse.
        /// </summary>
        public void ToGroupSettingInfo(IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo source)
        {
            if (null == source)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source") ;
            }

            if (null != source.Address)
            {
                m_Address = source.Address;
            }

            if (null != source.AddressType)
            {
                m_AddressType = (AddressType)Int32.Parse(source.AddressType);
            }
        }

        /// <summary>
        /// Copies both fields into a new object. Because the address is a string, the copy shares
        /// no mutable state with the original.
        /// </summary>
        public GroupSettingInfo Clone()
        {
            GroupSettingInfo clone = new GroupSettingInfo();

            clone.Address = m_Address;
            clone.AddressType = m_AddressType;

            return clone;
        }

        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }

        public AddressType AddressType
        {
            get { return m_AddressType; }
            set { m_AddressType = value; }
        }
    }

    //----------------------------------------------------------------------------------------------
    public class IPPAuthSettingInfo
    {
        private string m_UserName;
        private string m_Password;

        public IPPAuthSettingInfo() 
        {
            m_UserName = string.Empty;
            m_Password = string.Empty;
        }

        /// <summary>
        /// A null or empty user name or password is not assigned to the result instead of being
        /// sent as an empty string. The defaults are empty, so a fresh object assigns neither
        /// field.
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.IPPAuthSetting ToIPPAuthSetting() 
        {
            IF.Common.UbiquitousPrintSettingNS.IPPAuthSetting baseClass = new IF.Common.UbiquitousPrintSettingNS.IPPAuthSetting();

            if (!string.IsNullOrEmpty(m_UserName))
            {
                baseClass.UserName = m_UserName;
            }
            if (!string.IsNullOrEmpty(m_Password))
            {
                baseClass.Password = m_Password;
            }
            return baseClass;
        }

        /// <summary>
        /// Present values overwrite the fields, including empty strings, while a missing value
        /// keeps the current one.
        /// </summary>
        public void Parse(IF.Common.UbiquitousPrintSettingNS.IPPAuthSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.UserName)
            {
                m_UserName = source.UserName;
            }
            if (null != source.Password)
            {
                m_Password = source.Password;
            }
        }

        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

    }

    //----------------------------------------------------------------------------------------------
    public class SetUbiquitousPrintSettingRequest : SetDeviceSettingRequest
    {
        private UbiquitousPrintSettingInfo m_UbiquitousPrintSetting;

        /// <summary>
        /// Fixes the device setting type for the base request and starts from a default
        /// UbiquitousPrintSettingInfo.
        /// </summary>
        public SetUbiquitousPrintSettingRequest() : base(DeviceSettingType.UbiquitousPrintFunctionSetting)
        {
            m_UbiquitousPrintSetting = new UbiquitousPrintSettingInfo();
        }

        /// <summary>
        /// The base builds the common request first and the ubiquitous print section is attached
        /// afterwards, so the base's fields are already set when this section is added.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting ToReqSetDeviceSetting()
        {
            IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting baseClass = base.ToReqSetDeviceSetting();

            baseClass.UbiquitousPrintSetting = m_UbiquitousPrintSetting.ToUbiquitousPrintSetting();
            return baseClass;
        }

        /// <summary>
        /// Reads a request back: the base part first, then the ubiquitous print section, which is
        /// merged into the current setting object only when present.
        /// </summary>
        public override void ToReqSetDeviceSetting(IF.ReqSetDeviceSettingNS.ReqSetDeviceSetting source)
        {
            base.ToReqSetDeviceSetting(source);

            if (null != source.UbiquitousPrintSetting)
            {
                m_UbiquitousPrintSetting.ToUbiquitousPrintSetting(source.UbiquitousPrintSetting);
            }
        }

        public UbiquitousPrintSettingInfo UbiquitousPrintSettingInfo
        {
            get { return m_UbiquitousPrintSetting; }
            set { m_UbiquitousPrintSetting = value; }
        }
    }

    //----------------------------------------------------------------------------------------------
    public class StorageSettingInfo
    {
        private bool m_Enabled;
        private long m_DeletionPeriod;
        private bool m_DeleteAfterPrint;
        private int m_IPPTimeout;
 
        /// <summary>
        /// These defaults survive any parse in which the values are absent or the setting is
        /// disabled.
        /// </summary>
        public StorageSettingInfo() 
        {
            m_Enabled = false;
            m_DeletionPeriod = 0;
            m_DeleteAfterPrint = false;
            m_IPPTimeout = 60;
        }

        /// <summary>
        /// Enable is always written, but the other three values only when the setting is enabled.
        /// DeleteAfterPrint goes through OAPConvert.ONOFF, while Enable uses OFFON. Parse uses the
        /// same pairing, so a change to either conversion has to be made in both directions.
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.StorageSetting ToStorageSetting() 
        {
            IF.Common.UbiquitousPrintSettingNS.StorageSetting baseClass = new IF.Common.UbiquitousPrintSettingNS.StorageSetting();

            baseClass.Enable = OAPConvert.OFFON(m_Enabled);
            if (m_Enabled)
            {
                baseClass.DeletionPeriod = Convert.ToString(m_DeletionPeriod);
                baseClass.DeleteAfterPrint = OAPConvert.ONOFF(m_DeleteAfterPrint);
                baseClass.IPPTimeout = Convert.ToString(m_IPPTimeout);
            }
            return baseClass;
        }

        public void Parse(IF.Common.UbiquitousPrintSettingNS.StorageSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.Enable)
            {
                m_Enabled = OAPConvert.OFFON(source.Enable);
            }
            // The Enable value just read gates the rest, so values in a disabled source are
            // ignored and the previous ones are kept.
            if (m_Enabled)
            {
                if (null != source.DeletionPeriod)
                {
                    // DeletionPeriod is parsed as a 64-bit integer to fit the long field, and
                    // IPPTimeout below as a 32-bit one. Non-numeric text throws in both cases.
                    m_DeletionPeriod = Int64.Parse(source.DeletionPeriod);
                }
                if (null != source.DeleteAfterPrint)
                {
                    m_DeleteAfterPrint = OAPConvert.ONOFF(source.DeleteAfterPrint);
                }
                if (null != source.IPPTimeout)
                {
                    m_IPPTimeout = Int32.Parse(source.IPPTimeout);
                }
            }
        }

        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        public long DeletionPeriod
        {
            get { return m_DeletionPeriod; }
            set { m_DeletionPeriod = value; }
        }

        public bool DeleteAfterPrint
        {
            get { return m_DeleteAfterPrint; }
            set { m_DeleteAfterPrint = value; }
        }

        public int IPPTimeout
        {
            get { return m_IPPTimeout; }
            set { m_IPPTimeout = value; }
        }  
    }

    //----------------------------------------------------------------------------------------------
    public class UbiquitousPrintSettingInfo : DeviceSettingInfo
    {
        private StorageSettingInfo m_StorageSetting;
        private ClientSettingInfo m_ClientSetting;
        private GroupSettingInfos m_GroupSettingList;
        private IPPAuthSettingInfo m_IPPAuthSetting;

        /// <summary>
        /// All four parts exist from the start, so ToUbiquitousPrintSetting can call into each of
        /// them directly unless a setter has stored null.
        /// </summary>
        public UbiquitousPrintSettingInfo()
        {
            m_StorageSetting = new StorageSettingInfo();
            m_ClientSetting = new ClientSettingInfo();
            m_GroupSettingList = new GroupSettingInfos();
            m_IPPAuthSetting = new IPPAuthSettingInfo();
        }

        /// <summary>
        /// Always emits all four parts. The group list object is created even when there are no
        /// groups, and groups are converted in array order.
        /// </summary>
        public IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting ToUbiquitousPrintSetting()
        {
            IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting baseClass =
                new IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting();

            baseClass.StorageSetting = m_StorageSetting.ToStorageSetting();
            baseClass.ClientSetting = m_ClientSetting.ToClientSetting();
            baseClass.GroupSettingList = new IF.Common.UbiquitousPrintSettingNS.GroupSettingList();
            // The group array stays null until the first Add, so it is checked before iterating.
            if (null != m_GroupSettingList.GroupSettingInfo)
            {
                foreach (GroupSettingInfo obj in m_GroupSettingList.GroupSettingInfo)
                {
                    baseClass.GroupSettingList.Add(obj.ToGroupSettingInfo());
                }
            }
            baseClass.IPPAuthSetting = m_IPPAuthSetting.ToIPPAuthSetting();

            return baseClass;
        }

        /// <summary>
        /// Reads a device setting into this object. Storage, client and IPP authentication settings
        /// are merged into their existing objects field by field. Groups are instead appended
        /// through Add, so entries already held are kept, and parsing the same source twice lists
        /// each group twice.
        /// </summary>
        public void ToUbiquitousPrintSetting(IF.Common.UbiquitousPrintSettingNS.UbiquitousPrintSetting source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }

            if (null != source.StorageSetting)
            {
                m_StorageSetting.Parse(source.StorageSetting);
            }
            if (null != source.ClientSetting)
            {
                m_ClientSetting.Parse(source.ClientSetting);
            }
            if ((null != source.GroupSettingList) && (null != source.GroupSettingList.GroupSettingInfo))
            {
                foreach (IF.Common.UbiquitousPrintSettingNS.GroupSettingInfo info in source.GroupSettingList.GroupSettingInfo)
                {
                    // Each entry is read into a new object, which Add then clones before storing.
                    GroupSettingInfo obj = new GroupSettingInfo();
                    obj.ToGroupSettingInfo(info);
                    m_GroupSettingList.Add(obj);
                }
            }
            if (null != source.IPPAuthSetting)
            {
                m_IPPAuthSetting.Parse(source.IPPAuthSetting);
            }
        }

        public StorageSettingInfo StorageSetting
        {
            get { return m_StorageSetting; }
            set { m_StorageSetting = value; }
        }

        public ClientSettingInfo ClientSetting
        {
            get { return m_ClientSetting; }
            set { m_ClientSetting = value; }
        }

        public GroupSettingInfos GroupSettingList
        {
            get { return m_GroupSettingList; }
            set { m_GroupSettingList = value; }
        }

        public IPPAuthSettingInfo IPPAuthSetting
        {
            get { return m_IPPAuthSetting; }
            set { m_IPPAuthSetting = value; }
        }
    }
}

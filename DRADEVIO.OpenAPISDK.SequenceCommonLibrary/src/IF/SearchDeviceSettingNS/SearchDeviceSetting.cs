using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
    #region SearchDeviceSetting Class
    /// <summary>
    /// Setting infomation to send Search request. 
    /// </summary>
    public class SearchDeviceSetting : DataModelsBase
    {
        /// <summary>
        /// var for Protocol. 
        /// </summary>
        private int m_Protocol;
        /// <summary>
        /// var for Upnp. 
        /// </summary>
        private UpnpSetting m_UpnpSetting;
        /// <summary>
        /// var for Snmp. 
        /// </summary>
        private SnmpSetting m_SnmpSetting;
        /// <summary>
        /// SearchDeviceSetting Constructor. 
        /// </summary>
        public SearchDeviceSetting()
        {
            m_UpnpSetting = null;
            m_SnmpSetting = null;
        }

        /// <summary>
        /// Serialize to XML. 
        /// </summary>
        /// <returns>XML</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Deserialize from XML. 
        /// </summary>
        /// <param name="s">XML</param>
        /// <returns>SearchDeviceSetting</returns>
        public SearchDeviceSetting XmlDeserialize(string s)
        {
            return (SearchDeviceSetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// copy this class. 
        /// </summary>
        /// <returns>copied instance</returns>
        public SearchDeviceSetting Clone()
        {
            SearchDeviceSetting copyInstance = new SearchDeviceSetting();
            copyInstance.Protocol = this.m_Protocol;
            if (this.m_UpnpSetting != null)
            {
                copyInstance.UpnpSetting = this.m_UpnpSetting.Clone();
            }
            if (this.m_SnmpSetting != null)
            {
                copyInstance.SnmpSetting = this.m_SnmpSetting.Clone();
            }
            return copyInstance;
        }

        /// <summary>
        /// Compare with any SearchDeviceSetting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(SearchDeviceSetting obj)
        {
            if (obj != null)
            {
                //Protocol
                if (!obj.Protocol.Equals(this.m_Protocol))
                {
                    return false;
                }
                //UpnpSetting
                if (this.m_UpnpSetting == null && obj.UpnpSetting != null || this.m_UpnpSetting != null && obj.UpnpSetting == null)
                {
                    return false;
                }
                if (this.m_UpnpSetting != null && obj.UpnpSetting != null)
                {
                    if (!obj.UpnpSetting.Equals(this.m_UpnpSetting)) { return false; }
                }
                //SnmpSetting
                if (this.m_SnmpSetting == null && obj.SnmpSetting != null || this.m_SnmpSetting != null && obj.SnmpSetting == null)
                {
                    return false;
                }
                if (this.m_SnmpSetting != null && obj.SnmpSetting != null)
                {
                    if (!obj.SnmpSetting.Equals(this.m_SnmpSetting)) { return false; }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gets or sets Protocol. 
        /// </summary>
        public int Protocol
        {
            get { return this.m_Protocol; }
            set { this.m_Protocol = value; }
        }

        /// <summary>
        /// Gets or sets UpnpSetting. 
        /// </summary>
        public UpnpSetting UpnpSetting
        {
            get { return this.m_UpnpSetting; }
            set { this.m_UpnpSetting = value; }
        }

        /// <summary>
        /// Gets or sets SnmpSetting. 
        /// </summary>
        public SnmpSetting SnmpSetting
        {
            get { return this.m_SnmpSetting; }
            set { this.m_SnmpSetting = value; }
        }

    }
    #endregion

    /// <summary>
    /// Scope ID of the network interface. 
    /// </summary>
    public class ScopeID
    {
        /// <summary>
        /// Specifies the netif line in the case of UNIX. 
        /// </summary>
        private Int64 m_NumericValue;

        /// <summary>
        /// Specifies the netif of the line in the case of Mac. 
        /// </summary>
        private string m_StringValue;

        /// <summary>
        /// ScopeID Constructor. 
        /// </summary>
        public ScopeID()
        {
            m_NumericValue = 1;
            m_StringValue = "en0";
        }

        /// <summary>
        /// copy this class. 
        /// </summary>
        /// <returns>copied instance</returns>
        public ScopeID Clone()
        {
            ScopeID copyInstance = new ScopeID();
            copyInstance.NumericValue = this.m_NumericValue;
            copyInstance.StringValue = this.m_StringValue;
            return copyInstance;
        }

        /// <summary>
        /// Compare with any ScopeID instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(ScopeID obj)
        {
            if (obj != null)
            {
                if (obj.NumericValue == m_NumericValue)
                {
                    //StringValue
                    if ((obj.StringValue == null && m_StringValue == null) || (obj.StringValue != null && m_StringValue != null && obj.StringValue.Equals(m_StringValue)))
                    {
                        return true;
                    }
                   
                }
            }
            return false;
        }

        /// <summary>
        /// Specifies the netif line in the case of  UNIX. 
        /// If 0 is specified, this processing throws the SDKLibraryArgumentOutOfRangeException exception. 
        /// </summary>
        /// <value>Netif line No. of Linux. Input range 1 - 0x7fffffff. Initial value: 1. Unit: none</value>
        public Int64 NumericValue
        {
            get
            {
                return m_NumericValue;
            }
            set
            {
                if (value <= 0)
                {
                    throw new SDKLibraryArgumentOutOfRangeException("NumericValue is not 1 or more. ");
                }
                m_NumericValue = value;
            }
        }

        /// <summary>
        /// Specifies the netif of the line in the case of Mac. 
        /// If the "" character string is specified for StringValue, this processing throws the SDKLibraryArgumentNullException exception.
        /// </summary>
        /// <value>Mac the netif line name. Initial value: "en0". </value>
        public string StringValue
        {
            get
            {
                return m_StringValue;
            }
            set
            {
                if(value == null || value.Length <= 0 )
                {
                    throw new SDKLibraryArgumentNullException("StringValue is a null reference (Nothing in Visual Basic) or empty. ");
                }
                m_StringValue = value;
            }
        }

    }

    /// <summary>
    /// Send to the set destination performing the search. 
    /// </summary>
    public class BroadcastSetting
    {
        /// <summary>
        /// Set a subnet broadcast list to use when you send broadcast. 
        /// </summary>
        private string[] m_BroadcastList;
        /// <summary>
        /// Specify how long you will look for the device during the broadcast. 
        /// </summary>
        private Int32 m_BroadCastTime;

        /// <summary>
        /// The message to the subnet of the routing target when using MacOS. 
        /// </summary>
        private ScopeID m_ScopeIDForMacOS;

        /// <summary>
        /// The constructor of the BroadcastSetting class. 
        /// </summary>
        public BroadcastSetting()
        {
            m_BroadcastList = null;
            m_ScopeIDForMacOS = null;
        }

        /// <summary>
        /// Create a copy of instance. 
        /// </summary>
        /// <returns>Copy of instance</returns>
        public BroadcastSetting Clone()
        {
            //Create new instances.
            BroadcastSetting newInstance = new BroadcastSetting();

            if (this.m_BroadcastList != null)
            {
                //Copy the contents of the BroadcastList property.
                newInstance.BroadcastList = new String[this.m_BroadcastList.Length];
                for (int index = 0; index < this.m_BroadcastList.Length; index++)
                {
                    newInstance.BroadcastList[index] = this.m_BroadcastList[index];
                }
            }
            //Copy the contents of the BroadCastTime property.
            newInstance.BroadCastTime = this.m_BroadCastTime;
            //Copy the contents of the ScopeIDForMacOS property.
            newInstance.ScopeIDForMacOS = this.m_ScopeIDForMacOS;

            //Return the result.
            return newInstance;
        }

        /// <summary>
        /// Compare with any BroadcastSetting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(BroadcastSetting obj)
        {
            if (obj != null)
            {
                //Check BroadcastList property.
                if (this.m_BroadcastList == null && obj.BroadcastList != null ||
                    this.m_BroadcastList != null && obj.BroadcastList == null)
                {
                    return false;
                }
                if (this.m_BroadcastList != null && obj.BroadcastList != null)
                {
                    if (!System.Linq.Enumerable.SequenceEqual(obj.BroadcastList, this.m_BroadcastList))
                    {
                        return false;
                    }
                }
                //Check BroadCastTime property.
                if (!obj.BroadCastTime.Equals(this.m_BroadCastTime))
                {
                    return false;
                }
                //Check ScopeID property.
                if (obj.ScopeIDForMacOS != null && this.m_ScopeIDForMacOS == null ||
                    obj.ScopeIDForMacOS == null && this.m_ScopeIDForMacOS != null ||
                    (obj.ScopeIDForMacOS != null && this.m_ScopeIDForMacOS != null &&
                    !this.m_ScopeIDForMacOS.Equals(obj.ScopeIDForMacOS)))
                {
                    return false;
                }
                //If all the Property match, returntrue.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Set a subnet broadcast list to use when you send broadcast. 
        /// </summary>
        /// <value>Address List. Unit:none</value>
        public string[] BroadcastList
        {
            get
            {
                return m_BroadcastList;
            }
            set
            {
                m_BroadcastList = value;
            }
        }

        /// <summary>
        /// Specify how long you will look for the device during the broadcast. 
        /// </summary>
        /// <value>The search processing time [second]. </value>
        public Int32 BroadCastTime
        {
            get
            {
                return m_BroadCastTime;
            }
            set
            {
                m_BroadCastTime = value;
            }
        }

        /// <summary>
        /// Since the ScopeIDForMacOS property processing is performed only when you are using Mac, Linux, please do not edit it. 
        /// </summary>
        /// <value>When multicast/broadcast is sent, Is it specified the network line specified for this ScopeID class when using Mac network interface.</value>
        public ScopeID ScopeIDForMacOS
        {
            get
            {
                return m_ScopeIDForMacOS;
            }
            set
            {
                m_ScopeIDForMacOS = value;
            }
        }
    }

    /// <summary>
    /// Send to the device address between the specified start IP address and end IP address. 
    /// </summary>
    public class PingSetting
    {
        /// <summary>
        /// Set the first IP address when you do the search. 
        /// </summary>
        private string m_StartIPAddress;
        /// <summary>
        /// Set the address of the last device to search. 
        /// </summary>
        private string m_EndIPAddress;

        /// <summary>
        /// The constructor of the PingSetting class. 
        /// </summary>
        public PingSetting()
        {
        }

        /// <summary>
        /// Create a copy of instance. 
        /// </summary>
        /// <returns>Copy of instance</returns>
        public PingSetting Clone()
        {
            //Create new instances.
            PingSetting newInstance = new PingSetting();
            //Copy the contents of the StartIPAddress property.
            newInstance.StartIPAddress = this.m_StartIPAddress;
            //Copy the contents of the EndIPAddress property.
            newInstance.EndIPAddress = this.m_EndIPAddress;

            //Return the result.
            return newInstance;
        }

        /// <summary>
        /// Compare with any PingSetting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(PingSetting obj)
        {
            if (obj != null)
            {
                //Check StartIPAddress property.
                if (this.m_StartIPAddress == null && obj.StartIPAddress != null ||
                    this.m_StartIPAddress != null && obj.StartIPAddress == null)
                {
                    return false;
                }
                if (this.m_StartIPAddress != null && obj.StartIPAddress != null)
                {
                    if (!obj.StartIPAddress.Equals(this.m_StartIPAddress))
                    {
                        return false;
                    }
                }
                //Check EndIPAddress property.
                if (this.m_EndIPAddress == null && obj.EndIPAddress != null ||
                    this.m_EndIPAddress != null && obj.EndIPAddress == null)
                {
                    return false;
                }
                if (this.m_EndIPAddress != null && obj.EndIPAddress != null)
                {
                    if (!obj.EndIPAddress.Equals(this.m_EndIPAddress))
                    {
                        return false;
                    }
                }
                //If all the Property match, returntrue.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Set the first IP address when you do the search. 
        /// </summary>
        /// <value>The start address. Unit:string </value>
        public string StartIPAddress
        {
            get
            {
                return m_StartIPAddress;
            }
            set
            {
                m_StartIPAddress = value;
            }
        }

        /// <summary>
        /// Set the address of the last device to search. 
        /// </summary>
        /// <value>It sets the last addres in the range that searches. If nothing, recognized that the range including start address. Unit:string </value>
        public string EndIPAddress
        {
            get
            {
                return m_EndIPAddress;
            }
            set
            {
                m_EndIPAddress = value;
            }
        }
    }

    /// <summary>
    /// Specify the IP address when searching for sending direct IPv6. 
    /// </summary>
    public class PingSettingIPv6
    {
        /// <summary>
        /// Set in IPv6 format has the scope ID If you are using Linux. 
        /// </summary>
        private string m_IPAddress;

        /// <summary>
        /// The constructor of the PingSettingIPv6 class. 
        /// </summary>
        public PingSettingIPv6()
        {
        }

        /// <summary>
        /// Create a copy of instance. 
        /// </summary>
        /// <returns>Copy of instance</returns>
        public PingSettingIPv6 Clone()
        {
            //Create new instances.
            PingSettingIPv6 newInstance = new PingSettingIPv6();
            //Copy the contents of the IPAddress property.
            newInstance.IPAddress = this.m_IPAddress;

            //Return the result.
            return newInstance;
        }

        /// <summary>
        /// Compare with any PingSetting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(PingSettingIPv6 obj)
        {
            if (obj != null)
            {
                //Check IPAddress property.
                if (this.m_IPAddress == null && obj.IPAddress != null ||
                    this.m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                if (this.m_IPAddress != null && obj.IPAddress != null)
                {
                    if (!obj.IPAddress.Equals(this.m_IPAddress))
                    {
                        return false;
                    }
                }
                //If all the Property match, returntrue.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Set in IPv6 format has the scope ID If you are using Linux. 
        /// </summary>
        /// <value>The device address. Unit:string </value>
        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }
            set
            {
                m_IPAddress = value;
            }
        }
    }

    /// <summary>
    /// Settings for searching devices by SNMP. 
    /// </summary>
    public class SnmpSetting
    {
        /// <summary>
        /// Port number. 
        /// </summary>
        private UInt16 m_Port;
        /// <summary>
        /// Retry count. 
        /// </summary>
        private Int32 m_RetryCount;
        /// <summary>
        /// Session time. 
        /// </summary>
        private Int32 m_SessionTime;
        /// <summary>
        /// SNMP verison. 
        /// </summary>
        private Int32 m_SnmpVerison;
        /// <summary>
        /// SNMPv1 class. 
        /// </summary>
        private Verison1Setting m_Verison1Setting;
        /// <summary>
        /// SNMPv3 class. 
        /// </summary>
        private Verison3Setting m_Verison3Setting;
        /// <summary>
        /// Search type. 
        /// </summary>
        private Int32 m_SearchType;
        /// <summary>
        /// BroadcastSetting class. 
        /// </summary>
        private BroadcastSetting m_BroadcastSetting;
        /// <summary>
        /// PingSetting class. 
        /// </summary>
        private PingSetting m_PingSetting;
        /// <summary>
        /// PingSettingIPv6 class. 
        /// </summary>
        private PingSettingIPv6 m_PingSettingIPv6;

        /// <summary>
        /// Constructor. 
        /// </summary>
        public SnmpSetting()
        {
            m_Verison1Setting = null;
            m_Verison3Setting = null;
            m_BroadcastSetting = null;
            m_PingSetting = null;
            m_PingSettingIPv6 = null;
        }

        /// <summary>
        /// copy this class. 
        /// </summary>
        /// <returns>copied instance</returns>
        public SnmpSetting Clone()
        {
            SnmpSetting copyInstance = new SnmpSetting();
            copyInstance.Port = this.m_Port;
            copyInstance.RetryCount = this.m_RetryCount;
            copyInstance.SessionTime = this.m_SessionTime;
            copyInstance.SnmpVerison = this.m_SnmpVerison;
            if (this.m_Verison1Setting != null)
            {
                copyInstance.Verison1Setting = this.m_Verison1Setting.Clone();
            }
            if (this.m_Verison3Setting != null)
            {
                copyInstance.Verison3Setting = this.m_Verison3Setting.Clone();
            }
            copyInstance.SearchType = this.m_SearchType;
            if (this.m_BroadcastSetting != null)
            {
                copyInstance.BroadcastSetting = this.m_BroadcastSetting.Clone();
            }
            if (this.m_PingSetting != null)
            {
                copyInstance.PingSetting = this.m_PingSetting.Clone();
            }
            if (this.m_PingSettingIPv6 != null)
            {
                copyInstance.PingSettingIPv6 = this.m_PingSettingIPv6.Clone();
            }
            return copyInstance;
        }

        /// <summary>
        /// Compare with any SnmpSetting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(SnmpSetting obj)
        {
            if (obj != null)
            {
                //Port
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }
                //RetryCount
                if (!obj.RetryCount.Equals(this.m_RetryCount))
                {
                    return false;
                }
                //SessionTime
                if (!obj.SessionTime.Equals(this.m_SessionTime))
                {
                    return false;
                }
                //SnmpVerison
                if (!obj.SnmpVerison.Equals(this.m_SnmpVerison))
                {
                    return false;
                }
                //Verison1Setting
                if (this.m_Verison1Setting == null && obj.Verison1Setting != null ||
                    this.m_Verison1Setting != null && obj.Verison1Setting == null)
                {
                    return false;
                }
                if (this.m_Verison1Setting != null && obj.Verison1Setting != null)
                {
                    if (!obj.Verison1Setting.Equals(this.m_Verison1Setting))
                    {
                        return false;
                    }
                }
                //Verison3Setting
                if (this.m_Verison3Setting == null && obj.Verison3Setting != null ||
                    this.m_Verison3Setting != null && obj.Verison3Setting == null)
                {
                    return false;
                }
                if (this.m_Verison3Setting != null && obj.Verison3Setting != null)
                {
                    if (!obj.Verison3Setting.Equals(this.m_Verison3Setting))
                    {
                        return false;
                    }
                }
                //SearchType
                if (!obj.SearchType.Equals(this.m_SearchType))
                {
                    return false;
                }
                //BroadcastSetting
                if (this.m_BroadcastSetting == null && obj.BroadcastSetting != null ||
                    this.m_BroadcastSetting != null && obj.BroadcastSetting == null)
                {
                    return false;
                }
                if (this.m_BroadcastSetting != null && obj.BroadcastSetting != null)
                {
                    if (!obj.BroadcastSetting.Equals(this.m_BroadcastSetting)) { return false; }
                }
                //PingSetting
                if (this.m_PingSetting == null && obj.PingSetting != null ||
                    this.m_PingSetting != null && obj.PingSetting == null)
                { 
                    return false; 
                }
                if (this.m_PingSetting != null && obj.PingSetting != null)
                {
                    if (!obj.PingSetting.Equals(this.m_PingSetting)) { return false; }
                }
                //PingSettingIPv6
                if (this.m_PingSettingIPv6 == null && obj.PingSettingIPv6 != null ||
                    this.m_PingSettingIPv6 != null && obj.PingSettingIPv6 == null)
                {
                    return false;
                }
                if (this.m_PingSettingIPv6 != null && obj.PingSettingIPv6 != null)
                {
                    if (!obj.PingSettingIPv6.Equals(this.m_PingSettingIPv6)) { return false; }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Gets or sets Port. 
        /// </summary>
        public UInt16 Port
        {
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }

        /// <summary>
        /// Gets or sets RetryCount. 
        /// </summary>
        public Int32 RetryCount
        {
            get { return this.m_RetryCount; }
            set { this.m_RetryCount = value; }
        }

        /// <summary>
        /// Gets or sets SessionTime. 
        /// </summary>
        public Int32 SessionTime
        {
            get { return this.m_SessionTime; }
            set { this.m_SessionTime = value; }
        }

        /// <summary>
        /// Gets or sets SnmpVerison. 
        /// </summary>
        public Int32 SnmpVerison
        {
            get { return this.m_SnmpVerison; }
            set { this.m_SnmpVerison = value; }
        }

        /// <summary>
        /// Gets or sets Verison1Setting. 
        /// </summary>
        public Verison1Setting Verison1Setting
        {
            get { return this.m_Verison1Setting; }
            set { this.m_Verison1Setting = value; }
        }

        /// <summary>
        /// Gets or sets Verison3Setting. 
        /// </summary>
        public Verison3Setting Verison3Setting
        {
            get { return this.m_Verison3Setting; }
            set { this.m_Verison3Setting = value; }
        }

        /// <summary>
        /// Gets or sets SearchType. 
        /// </summary>
        public Int32 SearchType
        {
            get { return this.m_SearchType; }
            set { this.m_SearchType = value; }
        }

        /// <summary>
        /// Gets or sets BroadcastSetting. 
        /// </summary>
        public BroadcastSetting BroadcastSetting
        {
            get { return this.m_BroadcastSetting; }
            set { this.m_BroadcastSetting = value; }
        }

        /// <summary>
        /// Gets or sets PingSetting. 
        /// </summary>
        public PingSetting PingSetting
        {
            get { return this.m_PingSetting; }
            set { this.m_PingSetting = value; }
        }

        /// <summary>
        /// Gets or sets PingSettingIPv6. 
        /// </summary>
        public PingSettingIPv6 PingSettingIPv6
        {
            get { return this.m_PingSettingIPv6; }
            set { this.m_PingSettingIPv6 = value; }
        }
    }

    /// <summary>
    /// Contains mainly communication settings to run a UPnP search here. 
    /// </summary>
    public class UpnpSetting
    {
        /// <summary>
        /// Specify how far you will deliver the message even in Upnp the network. 
        /// </summary>
        private Int32 m_Ttl;
        /// <summary>
        /// CET set the time to wait until you have given to the device of the response. 
        /// </summary>
        private Int32 m_Timeout;
        /// <summary>
        /// Indicates whether is the SearchTarget property is set. 
        /// </summary>
        private bool m_IsSearchTargetDefault;
        /// <summary>
        /// Retrieve a device by using the SearchTarget setting value to a specific value and discovery processing and not the basal TPC/IP broadcast processing. 
        /// </summary>
        private string m_SearchTarget;
        /// <summary>
        /// Indicate flag of using IPv6. 
        /// </summary>
        private bool m_IsIPv6;
        /// <summary>
        /// Indicate flag of using SiteLocal. 
        /// </summary>
        private bool m_IsSiteLocal;

        /// <summary>
        /// The constructor of the UpnpSetting class. 
        /// </summary>
        public UpnpSetting()
        {
            m_IsSearchTargetDefault = true;
        }

        /// <summary>
        /// Create a copy of instance. 
        /// </summary>
        /// <returns>Copy of instance</returns>
        public UpnpSetting Clone()
        {
            //Create new instances.
            UpnpSetting newInstance = new UpnpSetting();
            //Copy the contents of the Ttl property.
            newInstance.Ttl = this.m_Ttl;
            //Copy the contents of the Timeout property.
            newInstance.Timeout = this.m_Timeout;
            //Copy the contents of the IsSearchTargetDefault property.
            newInstance.IsSearchTargetDefault = this.m_IsSearchTargetDefault;
            //Copy the contents of the SearchTarget property.
            newInstance.SearchTarget = this.m_SearchTarget;
            newInstance.IsIPv6 = this.m_IsIPv6;
            newInstance.IsSiteLocal = this.m_IsSiteLocal;

            //Return the result.
            return newInstance;
        }

        /// <summary>
        /// Compare with any UpnpSetting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(UpnpSetting obj)
        {
            if (obj != null)
            {
                //Check Ttl property.
                if (!obj.Ttl.Equals(this.m_Ttl))
                {
                    return false;
                }
                //Check Timeout property.
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }
                //Check IsSearchTargetDefault property.
                if (!obj.IsSearchTargetDefault.Equals(this.m_IsSearchTargetDefault))
                {
                    return false;
                }
                //Check SearchTarget property.
                if (this.m_SearchTarget == null && obj.SearchTarget != null ||
                    this.m_SearchTarget != null && obj.SearchTarget == null)
                {
                    return false;
                }
                if (this.m_SearchTarget != null && obj.SearchTarget != null)
                {
                    if (!obj.SearchTarget.Equals(this.m_SearchTarget))
                    {
                        return false;
                    }
                }
                if (obj.IsIPv6 != this.m_IsIPv6 || obj.IsSiteLocal != this.m_IsSiteLocal)
                {
                    return false;
                }
                //If all the Property match, returntrue.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Specify how far you will deliver the message even in Upnp the network. 
        /// 1. Communicates only that the same network 
        /// 2. Also deliver from the same router from a router 
        /// 3. Also to deliver up to three routers by from the same router 
        /// </summary>
        public Int32 Ttl
        {
            get
            {
                return m_Ttl;
            }
            set
            {
                m_Ttl = value;
            }
        }

        /// <summary>
        /// CET set the time to wait until you have given to the device of the response. 
        /// </summary>
        /// <value>Search timeout [ms]. </value>
        public Int32 Timeout
        {
            get
            {
                return m_Timeout;
            }
            set
            {
                m_Timeout = value;
            }
        }
        /// <summary>
        /// Indicates whether is the SearchTarget property is set. 
        /// </summary>
        /// <value>false : can set value to the SearchTarget property. true : Cannot set value to the SearchTarget property. </value>
        public bool IsSearchTargetDefault
        {
            get
            {
                return m_IsSearchTargetDefault;
            }
            set
            {
                m_IsSearchTargetDefault = value;
            }
        }
        /// <summary>
        /// Retrieve a device by using the SearchTarget setting value to a specific value and discovery processing and not the basal TPC/IP broadcast processing. 
        /// </summary>
        /// <value>URN set the identifier. </value>
        public string SearchTarget
        {
            get
            {
                return m_SearchTarget;
            }
            set
            {
                m_SearchTarget = value;
            }
        }

        /// <summary>
        /// Indicate flag of using IPv6. 
        /// </summary>
        public bool IsIPv6
        {
            get
            {
                return m_IsIPv6;
            }
            set
            {
                m_IsIPv6 = value;
            }
        }

        /// <summary>
        /// Indicate flag of using SiteLocal. 
        /// </summary>
        public bool IsSiteLocal
        {
            get
            {
                return m_IsSiteLocal;
            }
            set
            {
                m_IsSiteLocal = value;
            }
        }
    }

    #region SnmpVerisonSetting Class
    /// <summary>
    /// Settings for using SNMPv1 communications. 
    /// </summary>
    public class Verison1Setting
    {
        /// <summary>
        /// SNMP v1 communities of server. Unit: None. 
        /// </summary>
        private string m_Community;

        /// <summary>
        /// Constructor. 
        /// </summary>
        public Verison1Setting()
        {
        }

        /// <summary>
        /// copy this class. 
        /// </summary>
        /// <returns>copied instance</returns>
        public Verison1Setting Clone()
        {
            Verison1Setting copyInstance = new Verison1Setting();
            copyInstance.Community = this.m_Community;
            return copyInstance;
        }

        /// <summary>
        /// Compare with any SnmpV1Setting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(Verison1Setting obj)
        {
            if (obj != null)
            {
                //Community
                if (this.m_Community == null && obj.Community != null || this.m_Community != null && obj.Community == null)
                {
                    return false;
                }
                if (this.m_Community != null && obj.Community != null)
                {
                    if (!obj.Community.Equals(this.m_Community))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets Community. SNMP v1 communities of server. Unit: None. 
        /// </summary>
        public string Community
        {
            get { return this.m_Community; }
            set { this.m_Community = value; }
        }
    }
    #endregion
}

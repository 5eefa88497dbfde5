/*
 * Holds the user's device-search choices with their defaults, and SearchDeviceManager.SearchDevice
 * reads them to build the SDK settings. IsUpnp picks UPnP or SNMP, IsVerison1 picks which SNMP
 * credential fields are sent, and IsBroadcastSearch picks broadcast or an address search. Every
 * property is a plain get/set pair with no validation.
 */
using System;

namespace DRADEVIO.SortManagerApSetup.DataModels {
    /// <summary>
    /// With [Serializable], runtime serialization stores the private fields, so renaming or
    /// retyping a field changes the serialized form.
    /// </summary>
    [Serializable]
    public class MFPSearchSetting {
        private bool m_IsUpnp;
        private int m_Ttl;
        private int m_Timeout;
        private bool m_IsSearchTargetDefault;
        private string m_SearchTarget;
        private bool m_IsUpnpIPv6;
        private bool m_IsUpnpSiteLocal;
        private ushort m_Port;
        private int m_RetryCount;
        private int m_SessionTime;
        private bool m_IsVerison1;
        private string m_Community;
        private string m_UserName;
        private string m_ContextName;
        private bool m_IsBroadcastSearch;
        private string[] m_BroadCastList;
        private int m_BroadCastTime;
        private string m_StartIPAddress;
        private string m_EndIPAddress;

        /// <summary>
        /// The defaults describe a UPnP search with the default search target; the SNMP values
        /// below take effect only after IsUpnp is set to false.
        /// </summary>
        public MFPSearchSetting() {
            m_IsUpnp = true;
            m_Ttl = 0;
            m_Timeout = 10000;
            m_IsSearchTargetDefault = true;
            m_SearchTarget = "";
            m_IsUpnpIPv6 = false;
            m_IsUpnpSiteLocal = false;
            // 161 is the standard SNMP port.
            m_Port = 161;
            m_RetryCount = 3;
            m_SessionTime = 1000;
            // False makes SearchDevice send the Verison3Setting user name and context name instead
            // of the community string.
            m_IsVerison1 = false;
            m_Community = "public";
            m_UserName = "public";
            m_ContextName = "";
            // Broadcast is the default SNMP mode, so a start and end address are needed only after
            // this is cleared.
            m_IsBroadcastSearch = true;
            // The single default entry is the IPv4 limited broadcast address, and SearchDevice
            // passes this array to the SDK settings as it stands.
            m_BroadCastList = new string[1] {
                "255.255.255.255"
            };
            m_BroadCastTime = 10000;
            m_StartIPAddress = "";
            m_EndIPAddress = "";
        }

        public bool IsUpnp {
            get { return m_IsUpnp; }
            set { m_IsUpnp = value; }
        }

        public int Ttl {
            get { return m_Ttl; }
            set { m_Ttl = value; }
        }

        public int Timeout {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        public bool IsSearchTargetDefault {
            get { return m_IsSearchTargetDefault; }
            set { m_IsSearchTargetDefault = value; }
        }

        public string SearchTarget {
            get { return m_SearchTarget; }
            set { m_SearchTarget = value; }
        }

        public bool IsUpnpIPv6 {
            get { return m_IsUpnpIPv6; }
            set { m_IsUpnpIPv6 = value; }
        }

        public bool IsUpnpSiteLocal {
            get { return m_IsUpnpSiteLocal; }
            set { m_IsUpnpSiteLocal = value; }
        }

        public ushort Port {
            get { return m_Port; }
            set { m_Port = value; }
        }

        public int RetryCount {
            get { return m_RetryCount; }
            set { m_RetryCount = value; }
        }

        public string[] BroadCastList {
            get { return m_BroadCastList; }
            set { m_BroadCastList = value; }
        }

        public int BroadCastTime {
            get { return m_BroadCastTime; }
            set { m_BroadCastTime = value; }
        }

        public int SessionTime {
            get { return m_SessionTime; }
            set { m_SessionTime = value; }
        }

        /// <summary>
        /// SearchDevice trims Community, UserName and ContextName before use, so leading and
        /// trailing spaces entered here are not sent.
        /// </summary>
        public string Community {
            get { return m_Community; }
            set { m_Community = value; }
        }

        public string UserName {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        public string ContextName {
            get { return m_ContextName; }
            set { m_ContextName = value; }
        }

        public bool IsVerison1 {
            get { return m_IsVerison1; }
            set { m_IsVerison1 = value; }
        }

        public bool IsBroadcastSearch {
            get { return m_IsBroadcastSearch; }
            set { m_IsBroadcastSearch = value; }
        }

        /// <summary>
        /// SearchDevice takes the start and end addresses as separate arguments and does not read
        /// these two properties.
        /// </summary>
        public string StartIPAddress {
            get { return m_StartIPAddress; }
            set { m_StartIPAddress = value; }
        }

        public string EndIPAddress {
            get { return m_EndIPAddress; }
            set { m_EndIPAddress = value; }
        }
    }
}

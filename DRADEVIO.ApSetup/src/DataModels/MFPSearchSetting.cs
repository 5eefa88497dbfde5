/*
 * Holds the options for searching for devices on the network, as plain properties whose defaults
 * are set in the constructor. Every setter stores its value without checking it, so range and
 * format rules belong to whoever reads these settings. Numbers start at 0 and strings at "". The
 * two collections differ: BroadCastList starts null, while PingList starts as an empty list.
 * Readers must therefore null-check the first but can add to the second at once.
 */
using System.Collections.Generic;

namespace DRADEVIO.ApSetup.DataModels
{
    /// <summary>
    /// Class save value of Setup Para
    /// </summary>
    public class MFPSearchSetting
    {
        /// <summary>
        /// True by default, unlike the broadcast flag, which starts false.
        /// </summary>
        private bool m_IsUpnp;
        private int m_Ttl;
        private int m_Timeout;
        private bool m_IsSearchTargetDefault;
        private string m_SearchTarget;
        /// <summary>
        /// This flag and the next are not set in the constructor, so they keep the bool default
        /// false.
        /// </summary>
        private bool m_IsUpnpIPv6;
        private bool m_IsUpnpSiteLocal;
        /// <summary>
        /// ushort keeps the port within 0 to 65535; the constructor leaves it at 0.
        /// </summary>
        private ushort m_Port;
        private int m_RetryCount;
        private int m_SessionTime;
        private bool m_IsVerison1;
        private string m_Community;
        private string m_UserName;
        private string m_ContextName;
        private bool m_IsBroadcastSearch;
        /// <summary>
        /// Null until set; the setter stores the caller's array itself, so later changes to that
        /// array show up here.
        /// </summary>
        private string[] m_BroadCastList;
        private int m_BroadCastTime;
        private string m_StartIPAddress;
        private string m_EndIPAddress;
        /// <summary>
        /// Created empty, so callers can add ranges without allocating a list first.
        /// </summary>
        private List<PingInfo> m_PingList;

        public MFPSearchSetting()
        {
            m_IsUpnp = true;
            m_Ttl = 0;
            m_Timeout = 0;
            m_IsSearchTargetDefault = true;
            m_SearchTarget = "";
            m_Port = 0;
            m_RetryCount = 0;
            m_SessionTime = 0;
            m_IsVerison1 = true;
            m_Community = "";
            m_UserName = "";
            m_ContextName = "";
            m_IsBroadcastSearch = false;
            // Left null rather than an empty array, so a reader has to handle both null and empty.
            m_BroadCastList = null;
            m_BroadCastTime = 0;
            m_StartIPAddress = "";
            m_EndIPAddress= "";
            m_PingList = new List<PingInfo>();
        }

        public bool IsUpnp
        {
            set
            {
                m_IsUpnp = value;
            }
            get
            {
                return m_IsUpnp;
            }
        }

        public int Ttl
        {
            set
            {
                m_Ttl = value;
            }
            get
            {
                return m_Ttl;
            }
        }

        public int Timeout
        {
            set
            {
                m_Timeout = value;
            }
            get
            {
                return m_Timeout;
            }
        }

        public bool IsSearchTargetDefault
        {
            set
            {
                m_IsSearchTargetDefault = value;
            }
            get
            {
                return m_IsSearchTargetDefault;
            }
        }

        public string SearchTarget
        {
            set
            {
                m_SearchTarget = value;
            }
            get
            {
                return m_SearchTarget;
            }
        }

        public bool IsUpnpIPv6
        {
            set
            {
                m_IsUpnpIPv6 = value;
            }
            get
            {
                return m_IsUpnpIPv6;
            }
        }

        public bool IsUpnpSiteLocal
        {
            set
            {
                m_IsUpnpSiteLocal = value;
            }
            get
            {
                return m_IsUpnpSiteLocal;
            }
        }

        public ushort Port
        {
            set
            {
                m_Port = value;
            }
            get
            {
                return m_Port;
            }
        }

        /// <summary>
        /// Starts at 0. No lower bound is enforced, so a negative count is stored as given.
        /// </summary>
        public int RetryCount
        {
            set
            {
                m_RetryCount = value;
            }
            get
            {
                return m_RetryCount;
            }
        }

        /// <summary>
        /// Returns and stores the array reference; no copy is made in either direction.
        /// </summary>
        public string[] BroadCastList
        {
            set
            {
                m_BroadCastList = value;
            }
            get
            {
                return m_BroadCastList;
            }
        }

        public int BroadCastTime
        {
            set
            {
                m_BroadCastTime = value;
            }
            get
            {
                return m_BroadCastTime;
            }
        }

        public int SessionTime
        {
            set
            {
                m_SessionTime = value;
            }
            get
            {
                return m_SessionTime;
            }
        }

        public string Community
        {
            set
            {
                m_Community = value;
            }
            get
            {
                return m_Community;
            }
        }

        public string UserName
        {
            set
            {
                m_UserName = value;
            }
            get
            {
                return m_UserName;
            }
        }

        public string ContextName
        {
            set
            {
                m_ContextName = value;
            }
            get
            {
                return m_ContextName;
            }
        }

        public bool IsVerison1
        {
            set
            {
                m_IsVerison1 = value;
            }
            get
            {
                return m_IsVerison1;
            }
        }

        public bool IsBroadcastSearch
        {
            set
            {
                m_IsBroadcastSearch = value;
            }
            get
            {
                return m_IsBroadcastSearch;
            }
        }

        /// <summary>
        /// Kept as free text. Nothing here checks that it is a valid address or that it comes
        /// before EndIPAddress.
        /// </summary>
        public string StartIPAddress
        {
            set
            {
                m_StartIPAddress = value;
            }
            get
            {
                return m_StartIPAddress;
            }
        }

        public string EndIPAddress
        {
            set
            {
                m_EndIPAddress = value;
            }
            get
            {
                return m_EndIPAddress;
            }
        }

        /// <summary>
        /// The setter accepts null and replaces the list made by the constructor. A reader can rely
        /// on a non-null list only if no caller sets null.
        /// </summary>
        public List<PingInfo> PingList
        {
            set
            {
                m_PingList = value;
            }
            get
            {
                return m_PingList;
            }
        }
    }
    /// <summary>
    /// class define the member variables related to ping information
    /// </summary>
    public class PingInfo
    {
        /// <summary>
        /// Both ends start as "" and are stored as plain strings, with no check on format or order.
        /// </summary>
        private string m_StartIP;
        private string m_EndIP;

        public PingInfo()
        {
            m_StartIP = "";
            m_EndIP = "";
        }

        public string StartIP
        {
            set
            {
                m_StartIP = value;
            }
            get
            {
                return m_StartIP;
            }
        }

        /// <summary>
        /// Paired with StartIP to mark one range; an empty value is kept as it is.
        /// </summary>
        public string EndIP
        {
            set
            {
                m_EndIP = value;
            }
            get
            {
                return m_EndIP;
            }
        }
    }
}

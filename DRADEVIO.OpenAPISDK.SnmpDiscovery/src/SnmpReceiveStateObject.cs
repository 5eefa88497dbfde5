/*
 * Holds the settings that SNMP requests and discovery read: target port, timeout, the SNMP version
 * flag, the community name, V3 user and context names, plus broadcast and retry options.
 * IDiscoverer exposes one of these as Setting. SnmpRequestManager's state-taking methods read
 * PortNo, SessionTimeout, IsVerison3, ContextName, UserName and CommunityName from it. Every field
 * sits behind a plain get/set property with no validation, so whatever the caller assigns is
 * passed on unchanged.
 */
namespace DRADEVIO.OpenAPISDK.SnmpDiscovery {
    public class SnmpReceiveStateObject {
        private string m_BroadCastAddress;
        private string m_CommunityName;
        private string m_UserName;
        private string m_ContextName;
        private bool m_ImmediatelyReport;
        private bool m_IsVerison3;
        private ushort m_PortNo;
        private int m_BroadCastTime;
        private string m_ScopeIdNum;
        private int m_SessionTimeout;
        private int m_RetryCount;

        /// <summary>
        /// Strings start empty rather than null, so SnmpRequestManager's ContextName test skips
        /// context substitution and the OctetString wrappers get a value. PortNo 161 is the
        /// standard SNMP agent port. IsVerison3 is left at false, so the V1 community path is the
        /// default.
        /// </summary>
        public SnmpReceiveStateObject() {
            this.m_BroadCastAddress = "";
            this.m_CommunityName = "";
            this.m_UserName = "";
            this.m_ContextName = "";
            this.m_ImmediatelyReport = false;
            this.m_PortNo = 161;
            this.m_BroadCastTime = 30000;
            this.m_ScopeIdNum = "";
            this.m_SessionTimeout = 1000;
            this.m_RetryCount = 3;
        }
        public string BroadCastAddress {
            get {
                return this.m_BroadCastAddress;
            }
            set {
                this.m_BroadCastAddress = value;
            }
        }
        public string CommunityName {
            get {
                return this.m_CommunityName;
            }
            set {
                this.m_CommunityName = value;
            }
        }
        public string UserName {
            get {
                return this.m_UserName;
            }
            set {
                this.m_UserName = value;
            }
        }
        public string ContextName {
            get {
                return this.m_ContextName;
            }
            set {
                this.m_ContextName = value;
            }
        }
        public bool ImmediatelyReport {
            get {
                return this.m_ImmediatelyReport;
            }
            set {
                this.m_ImmediatelyReport = value;
            }
        }
        /// <summary>
        /// When true, SnmpRequestManager runs V3 engine discovery and sends with UserName and no
        /// authentication or privacy. When false, it sends V1 with CommunityName. There is no V2
        /// choice here.
        /// </summary>
        public bool IsVerison3 {
            get {
                return this.m_IsVerison3;
            }
            set {
                this.m_IsVerison3 = value;
            }
        }
        public ushort PortNo {
            get {
                return this.m_PortNo;
            }
            set {
                this.m_PortNo = value;
            }
        }
        /// <summary>
        /// SnmpRequestManager derives each request's timeout from this value and substitutes its
        /// own default when the derived value is not positive.
        /// </summary>
        public int SessionTimeout {
            get {
                return this.m_SessionTimeout;
            }
            set {
                this.m_SessionTimeout = value;
            }
        }
        public int BroadCastTime {
            get {
                return this.m_BroadCastTime;
            }
            set {
                this.m_BroadCastTime = value;
            }
        }
        public string ScopeIdNum {
            get {
                return this.m_ScopeIdNum;
            }
            set {
                this.m_ScopeIdNum = value;
            }
        }
        public int RetryCount {
            get {
                return this.m_RetryCount;
            }
            set {
                this.m_RetryCount = value;
            }
        }
    }
}

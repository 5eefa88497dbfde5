using System;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS
{
    #region SnmpVerisonSetting Class
    /// <summary>
    /// Settings for using SNMPv3 communications (noAuthNoPriv: user name and context name). 
    /// </summary>
    public class Verison3Setting
    {
        /// <summary>
        /// SNMP v3 user name of server. Unit: None. 
        /// </summary>
        private string m_UserName;
        /// <summary>
        /// SNMP v3 context name of server. Unit: None. 
        /// </summary>
        private string m_ContextName;

        /// <summary>
        /// Constructor. 
        /// </summary>
        public Verison3Setting()
        {
        }

        /// <summary>
        /// copy this class. 
        /// </summary>
        /// <returns>copied instance</returns>
        public Verison3Setting Clone()
        {
            Verison3Setting copyInstance = new Verison3Setting();
            copyInstance.UserName = this.m_UserName;
            copyInstance.ContextName = this.m_ContextName;
            return copyInstance;
        }

        /// <summary>
        /// Compare with any SnmpV3Setting instance. 
        /// </summary>
        /// <param name="obj">target instance</param>
        /// <returns>result of compare</returns>
        public bool Equals(Verison3Setting obj)
        {
            if (obj != null)
            {
                //UserName
                if (this.m_UserName == null && obj.UserName != null || this.m_UserName != null && obj.UserName == null)
                {
                    return false;
                }
                if (this.m_UserName != null && obj.UserName != null)
                {
                    if (!obj.UserName.Equals(this.m_UserName))
                    {
                        return false;
                    }
                }
                //ContextName
                if (this.m_ContextName == null && obj.ContextName != null || this.m_ContextName != null && obj.ContextName == null)
                {
                    return false;
                }
                if (this.m_ContextName != null && obj.ContextName != null)
                {
                    if (!obj.ContextName.Equals(this.m_ContextName))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets or sets UserName. SNMP v3 user name of server. Unit: None. 
        /// </summary>
        public string UserName
        {
            get { return this.m_UserName; }
            set { this.m_UserName = value; }
        }

        /// <summary>
        /// Gets or sets ContextName. SNMP v3 context name of server. Unit: None. 
        /// </summary>
        public string ContextName
        {
            get { return this.m_ContextName; }
            set { this.m_ContextName = value; }
        }
    }
    #endregion
}

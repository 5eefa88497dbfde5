/*
 * Holds the proxy on/off flag, proxy address and proxy credentials for device communication. Clone
 * builds a separate copy with its own credential object, and Equals compares the three fields in
 * order, returning false at the first mismatch.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    public class ProxySetting
    {
        private Boolean m_Enable;
        private String m_ProxyAddress;
        private System.Net.NetworkCredential m_Credentials;

        public ProxySetting()
        {
        }


        /// <summary>
        /// Enable and ProxyAddress are assigned directly; only the credentials get a new object.
        /// </summary>
        public ProxySetting Clone()
        {
            ProxySetting res = new ProxySetting();

            res.Enable = m_Enable;
            res.ProxyAddress = this.m_ProxyAddress;

            if (null != m_Credentials)
            {
                // The copy starts with an empty user name and password and takes each source value
                // only when it is non-empty, so a null or empty source user name ends up as an
                // empty string in the copy.
                res.Credentials = new System.Net.NetworkCredential(string.Empty, string.Empty);
                if (!String.IsNullOrEmpty(m_Credentials.UserName))
                {
                    res.Credentials.UserName = m_Credentials.UserName;
                }

                if (!String.IsNullOrEmpty(m_Credentials.Password))
                {
                    res.Credentials.Password = m_Credentials.Password;
                }

            }

            return res;
        }

        /// <summary>
        /// Returns false for a null argument; for each field, two nulls count as equal and one null
        /// as unequal.
        /// </summary>
        public bool Equals(ProxySetting obj)
        {
            if (null != obj)
            {
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if (m_ProxyAddress == null && obj.ProxyAddress != null || m_ProxyAddress != null && obj.ProxyAddress == null)
                {
                    return false;
                }
                else if (m_ProxyAddress != null && null != obj.ProxyAddress)
                {
                    if (!obj.ProxyAddress.Equals(m_ProxyAddress))
                    {
                        return false;
                    }
                }

                if (m_Credentials == null && obj.Credentials != null || m_Credentials != null && obj.Credentials == null)
                {
                    return false;
                }
                else if (m_Credentials != null && null != obj.Credentials)
                {
                    // NetworkCredential inherits Equals from Object, so this compares references,
                    // not user names or passwords.
                    if (!obj.Credentials.Equals(m_Credentials))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }
        public Boolean Enable
        {
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }
        public String ProxyAddress
        {
            get { return this.m_ProxyAddress; }
            set { this.m_ProxyAddress = value; }
        }
        public System.Net.NetworkCredential Credentials
        {
            get { return this.m_Credentials; }
            set { this.m_Credentials = value; }
        }
    }
}

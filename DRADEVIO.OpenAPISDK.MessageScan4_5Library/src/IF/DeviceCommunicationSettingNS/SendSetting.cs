/*
 * Gathers the send options for a device connection into one object: value fields, a
 * CertificateFile string, three nested setting objects and an SslProtocolType. Clone copies the
 * value fields and the string directly and clones each nested object only when it is present.
 * Equals checks the same eight fields in turn and returns false at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// All send options for the device connection. Port, Timeout and SslProtocolType fall back to
    /// their type defaults when left unset.
    /// </summary>
    public class SendSetting
    {
        /// <summary>
        /// The setters store values with no range checks, so a Port or Timeout of zero or a
        /// negative number is kept as given.
        /// </summary>
        private Int32 m_Port;
        private Boolean m_Ssl;
        private String m_CertificateFile;
        private Int32 m_Timeout;
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;
        private SslProtocolType m_SslProtocolType;

        public SendSetting()
        {
            // These nulls repeat the default values, so a new instance has no version,
            // authentication or proxy settings until they are set.
            this.m_OpenAPIVersion = null;
            this.m_OpenAPIAuthentication = null;
            this.m_ProxySetting = null;
        }


        /// <summary>
        /// Value fields and strings are copied directly, and nested settings are deep-cloned when
        /// present.
        /// </summary>
        public SendSetting Clone()
        {
            SendSetting res = new SendSetting();
            res.Port = this.m_Port;
            res.Ssl = this.m_Ssl;
            res.Timeout = this.m_Timeout;
            res.CertificateFile = this.m_CertificateFile;

            if (null != m_OpenAPIVersion)
            {
                res.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            if (null != m_OpenAPIAuthentication)
            {
                // Cloning rather than sharing means that changing the copy's
                // OpenAPIAuthentication.UserName leaves the original untouched.
                res.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            if (null != m_ProxySetting)
            {
                res.ProxySetting = m_ProxySetting.Clone();
            }
            // Set after the nested clones; order has no effect because each field is independent.
            res.SslProtocolType =this.m_SslProtocolType;
            
            return res;
        }

        /// <summary>
        /// Checks each field in turn and returns false at the first difference; a null argument
        /// gives false.
        /// </summary>
        public bool Equals(SendSetting obj)
        {
            if (null != obj)
            {
                // Int32.Equals compares values, so Port 80 against Port 80 passes and 80 against
                // 8080 returns false.
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }

                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }

                // Reads the other object's private field directly, which is allowed within the
                // same class; a null path matches only null.
                if (m_CertificateFile == null && obj.m_CertificateFile != null || m_CertificateFile != null && obj.m_CertificateFile == null)
                {
                    return false;
                }
                else if (m_CertificateFile != null && null != obj.m_CertificateFile)
                {
                    if (!obj.m_CertificateFile.Equals(m_CertificateFile))
                    {
                        return false;
                    }
                }

                // Timeout is compared as an exact integer, with no tolerance.
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }


                // Each nested setting follows one pattern: present on one side only gives false,
                // present on both hands off to the nested type's Equals, and absent on both moves
                // on.
                if (m_OpenAPIVersion == null && obj.OpenAPIVersion != null || m_OpenAPIVersion != null && obj.OpenAPIVersion == null)
                {
                    return false;
                }
                else if (m_OpenAPIVersion != null && null != obj.OpenAPIVersion)
                {
                    // OpenAPIVersion.Equals in turn compares ProtocolVersion and ImplementVersion,
                    // so a difference as deep as Core makes the whole settings unequal.
                    if (!obj.OpenAPIVersion.Equals(m_OpenAPIVersion))
                    {
                        return false;
                    }
                }

                if (m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null || m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null)
                {
                    return false;
                }
                else if (m_OpenAPIAuthentication != null && null != obj.OpenAPIAuthentication)
                {
                    // Credentials are compared as exact strings, so a password that differs only
                    // in case makes the settings unequal.
                    if (!obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))
                    {
                        return false;
                    }
                }

                if (m_ProxySetting == null && obj.ProxySetting != null || m_ProxySetting != null && obj.ProxySetting == null)
                {
                    return false;
                }
                else if (m_ProxySetting != null && null != obj.ProxySetting)
                {
                    // ProxySetting compares credentials by user name and password, so two send
                    // settings carrying separate but identical credentials compare equal.
                    if (!obj.ProxySetting.Equals(m_ProxySetting))
                    {
                        return false;
                    }
                }

                // SslProtocolType is compared through its own Equals as the last check.
                if (!obj.SslProtocolType.Equals(this.m_SslProtocolType))
                {
                    return false;
                }

                // Example: two fresh instances reach this line, with Port 0, Ssl false, Timeout 0,
                // null reference fields and a default SslProtocolType on both sides.
                return true;
            }
            return false;
        }
        public Int32 Port
        {
            get { return this.m_Port; }
            set { this.m_Port = value; }
        }
        public Boolean Ssl
        {
            get { return this.m_Ssl; }
            set { this.m_Ssl = value; }
        }
        public String CertificateFile
        {
            get { return this.m_CertificateFile; }
            set { this.m_CertificateFile = value; }
        }
        public Int32 Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }
        public OpenAPIVersion OpenAPIVersion
        {
            get { return this.m_OpenAPIVersion; }
            // Reference setters keep the caller's object, so later changes made through it show
            // here; use Clone to get a separate copy.
            set { this.m_OpenAPIVersion = value; }
        }
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get { return this.m_OpenAPIAuthentication; }
            set { this.m_OpenAPIAuthentication = value; }
        }
        public ProxySetting ProxySetting
        {
            get { return this.m_ProxySetting; }
            set { this.m_ProxySetting = value; }
        }
        public SslProtocolType SslProtocolType
        {
            get { return m_SslProtocolType; }
            set { m_SslProtocolType = value; }
        }
    }
}

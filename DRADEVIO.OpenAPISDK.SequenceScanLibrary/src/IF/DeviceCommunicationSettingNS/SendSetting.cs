/*
 * Holds the options for outgoing requests: port, SSL switch, certificate file, timeout, an SSL
 * protocol type, and three nested settings objects for the protocol version, authentication and
 * proxy. Clone copies the simple fields by assignment and copies each nested object through its
 * own Clone; a nested object that is null in the source stays null in the copy. Equals walks the
 * fields in declaration order and returns false at the first difference, handing nested objects to
 * their own Equals once both sides are known to be non-null. A nested object missing on exactly
 * one side is a mismatch, while both missing counts as equal.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Settings for the requests the application sends to the device.
    /// </summary>
    public class SendSetting
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private int m_Port;
        private bool m_Ssl;
        /// <summary>
        /// Only the string is stored; no file is read or checked here, and null is allowed.
        /// </summary>
        private string m_CertificateFile;
        private int m_Timeout;
        /// <summary>
        /// Each nested object is null until assigned and may be left null independently of the
        /// others; Clone and Equals handle that case before touching the object.
        /// </summary>
        private OpenAPIVersion m_OpenAPIVersion;
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        private ProxySetting m_ProxySetting;
        private SslProtocolType m_SslProtocolType;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public SendSetting()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public SendSetting Clone()
        {
            SendSetting copied = new SendSetting();
            copied.Port = m_Port;
            copied.Ssl = m_Ssl;
            copied.CertificateFile = m_CertificateFile;
            copied.Timeout = m_Timeout;
            // The null check avoids calling Clone on a missing object; in that case the copy's
            // field keeps its default null.
            if (m_OpenAPIVersion != null)
            {
                // The copy receives whatever OpenAPIVersion.Clone returns instead of this
                // instance's reference.
                copied.OpenAPIVersion = m_OpenAPIVersion.Clone();
            }
            if (m_OpenAPIAuthentication != null)
            {
                copied.OpenAPIAuthentication = m_OpenAPIAuthentication.Clone();
            }
            if (m_ProxySetting != null)
            {
                copied.ProxySetting = m_ProxySetting.Clone();
            }
            // Copied by plain assignment without Clone, unlike the three nested settings.
            copied.SslProtocolType = m_SslProtocolType;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(SendSetting obj)
        {
            if (obj != null)
            {
                // Checks run in declaration order, so a port difference such as 443 against 80
                // returns false before any nested object is compared.
                if (!obj.Port.Equals(m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(m_Ssl))
                {
                    return false;
                }
                // Ordinal, case-sensitive comparison; both null is a match, and one null is a
                // mismatch.
                if ((m_CertificateFile == null && obj.CertificateFile != null) || (m_CertificateFile != null && obj.CertificateFile == null))
                {
                    return false;
                }
                else if (m_CertificateFile != null && obj.CertificateFile != null)
                {
                    if (!obj.CertificateFile.Equals(m_CertificateFile))
                    {
                        return false;
                    }
                }
                if (!obj.Timeout.Equals(m_Timeout))
                {
                    return false;
                }
                // The nested Equals is reached only when both sides are non-null, so it is never
                // called on a null object or passed a null argument.
                if ((m_OpenAPIVersion == null && obj.OpenAPIVersion != null) || (m_OpenAPIVersion != null && obj.OpenAPIVersion == null))
                {
                    return false;
                }
                else if (m_OpenAPIVersion != null && obj.OpenAPIVersion != null)
                {
                    if (!obj.OpenAPIVersion.Equals(m_OpenAPIVersion))
                    {
                        return false;
                    }
                }
                if ((m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null) || (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null))
                {
                    return false;
                }
                else if (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null)
                {
                    if (!obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))
                    {
                        return false;
                    }
                }
                if ((m_ProxySetting == null && obj.ProxySetting != null) || (m_ProxySetting != null && obj.ProxySetting == null))
                {
                    return false;
                }
                else if (m_ProxySetting != null && obj.ProxySetting != null)
                {
                    if (!obj.ProxySetting.Equals(m_ProxySetting))
                    {
                        return false;
                    }
                }
                // Compared last, using SslProtocolType's own Equals on obj's value.
                if (!obj.SslProtocolType.Equals(m_SslProtocolType))
                {
                    return false;
                }
                // Reached only when every field, including the three nested objects, matched.
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
        /// <summary>
        /// Port
        /// </summary>
        public int Port
        {
            get { return m_Port; }
            set { m_Port = value; }
        }

        /// <summary>
        /// Ssl
        /// </summary>
        public bool Ssl
        {
            get { return m_Ssl; }
            set { m_Ssl = value; }
        }

        /// <summary>
        /// CertificateFile
        /// </summary>
        public string CertificateFile
        {
            get { return m_CertificateFile; }
            set { m_CertificateFile = value; }
        }

        /// <summary>
        /// Timeout
        /// </summary>
        public int Timeout
        {
            get { return m_Timeout; }
            set { m_Timeout = value; }
        }

        /// <summary>
        /// OpenAPIVersion
        /// </summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get { return m_OpenAPIVersion; }
            set { m_OpenAPIVersion = value; }
        }

        /// <summary>
        /// OpenAPIAuthentication
        /// </summary>
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get { return m_OpenAPIAuthentication; }
            set { m_OpenAPIAuthentication = value; }
        }

        /// <summary>
        /// ProxySetting
        /// </summary>
        public ProxySetting ProxySetting
        {
            get { return m_ProxySetting; }
            set { m_ProxySetting = value; }
        }

        /// <summary>
        /// SslProtocolType
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get { return m_SslProtocolType; }
            set { m_SslProtocolType = value; }
        }
    }
}

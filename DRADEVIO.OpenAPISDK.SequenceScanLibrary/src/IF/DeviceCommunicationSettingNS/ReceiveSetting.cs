/*
 * Holds the listening-side options as flat values: port, SSL switch, certificate file path,
 * whether a client certificate is required, two timeouts, the SSL protocol type and a proxy flag.
 * Clone copies each field by assignment. Equals compares the fields one by one in declaration
 * order and returns false at the first mismatch. No value is range-checked here, so a port of 0 or
 * a negative timeout is stored and compared like any other value.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Settings for the requests the device sends to the application (the listening side).
    /// </summary>
    public class ReceiveSetting
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------
        private int m_Port;
        /// <summary>
        /// This class does not link this flag to CertificateFilePath, so any combination of the two
        /// values is stored as given.
        /// </summary>
        private bool m_Ssl;
        /// <summary>
        /// Only the path string is kept. The file is not opened or checked here, and null is a
        /// valid value.
        /// </summary>
        private string m_CertificateFilePath;
        private bool m_ClientCertificateRequired;
        /// <summary>
        /// Units are not defined in this class; Timeout and KeepAliveTimeout are kept as raw
        /// integers and compared for exact equality.
        /// </summary>
        private int m_Timeout;
        private int m_KeepAliveTimeout;
        private SslProtocolType m_SslProtocolType;
        private bool m_UseProxy;

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiveSetting()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public ReceiveSetting Clone()
        {
            ReceiveSetting copied = new ReceiveSetting();
            copied.Port = m_Port;
            copied.Ssl = m_Ssl;
            // Strings are immutable, so sharing the path reference still leaves the copy
            // independent of this instance.
            copied.CertificateFilePath = m_CertificateFilePath;
            copied.ClientCertificateRequired = m_ClientCertificateRequired;
            copied.Timeout = m_Timeout;
            copied.KeepAliveTimeout = m_KeepAliveTimeout;
            // Copied by plain assignment; this class calls no Clone on it.
            copied.SslProtocolType = m_SslProtocolType;
            copied.UseProxy = m_UseProxy;
            return copied;
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(ReceiveSetting obj)
        {
            if (obj != null)
            {
                // Value fields are compared with their own Equals, so a Port of 8080 matches 8080,
                // while 8080 against 8081 returns false immediately.
                if (!obj.Port.Equals(m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(m_Ssl))
                {
                    return false;
                }
                // The path is compared ordinally and case-sensitively, so two spellings of the
                // same file count as different; both null counts as a match.
                if ((m_CertificateFilePath == null && obj.CertificateFilePath != null) || (m_CertificateFilePath != null && obj.CertificateFilePath == null))
                {
                    return false;
                }
                else if (m_CertificateFilePath != null && obj.CertificateFilePath != null)
                {
                    if (!obj.CertificateFilePath.Equals(m_CertificateFilePath))
                    {
                        return false;
                    }
                }
                if (!obj.ClientCertificateRequired.Equals(m_ClientCertificateRequired))
                {
                    return false;
                }
                if (!obj.Timeout.Equals(m_Timeout))
                {
                    return false;
                }
                if (!obj.KeepAliveTimeout.Equals(m_KeepAliveTimeout))
                {
                    return false;
                }
                // Compared with SslProtocolType's own Equals, called on obj's value with this
                // instance's value as the argument.
                if (!obj.SslProtocolType.Equals(m_SslProtocolType))
                {
                    return false;
                }
                if (!obj.UseProxy.Equals(m_UseProxy))
                {
                    return false;
                }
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
        /// CertificateFilePath
        /// </summary>
        public string CertificateFilePath
        {
            get { return m_CertificateFilePath; }
            set { m_CertificateFilePath = value; }
        }

        /// <summary>
        /// ClientCertificateRequired
        /// </summary>
        public bool ClientCertificateRequired
        {
            get { return m_ClientCertificateRequired; }
            set { m_ClientCertificateRequired = value; }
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
        /// KeepAliveTimeout
        /// </summary>
        public int KeepAliveTimeout
        {
            get { return m_KeepAliveTimeout; }
            set { m_KeepAliveTimeout = value; }
        }

        /// <summary>
        /// SslProtocolType
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get { return m_SslProtocolType; }
            set { m_SslProtocolType = value; }
        }

        /// <summary>
        /// UseProxy
        /// </summary>
        public bool UseProxy
        {
            get { return m_UseProxy; }
            set { m_UseProxy = value; }
        }
    }
}

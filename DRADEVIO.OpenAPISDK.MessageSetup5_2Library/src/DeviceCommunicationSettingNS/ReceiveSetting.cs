/*
 * Holds seven settings as plain values: a port, an SSL switch with a certificate file path and a
 * client certificate flag, two timeouts and a protocol type, with no checks on any of them. Clone
 * copies every field into a new object and Equals compares all seven, so a change can be detected
 * by comparing against a copy taken earlier.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Settings of the listener that receives the reports of the device (DevRpt messages).
    /// DevReqManager hands them on to the receive library (034).
    /// </summary>
    public class ReceiveSetting
    {
        /// <summary>
        /// The constructor sets nothing, so a new object has port 0, both flags false, a null path
        /// and zero timeouts until the caller fills them in.
        /// </summary>
        private Int32 m_Port;
        private Boolean m_Ssl;
        private String m_CertificateFilePath;
        private Boolean m_ClientCertificateRequired;
        private Int32 m_Timeout;
        private Int32 m_KeepAliveTimeout;
        private SslProtocolType m_SslProtocolType;

        public ReceiveSetting()
        {
        }

        public ReceiveSetting Clone()
        {
            // The numbers and flags are copied by value; the path string is shared, which is
            // enough since strings cannot change.
            ReceiveSetting res = new ReceiveSetting();
            res.Port = this.m_Port;
            res.Ssl = this.m_Ssl;
            res.CertificateFilePath = this.m_CertificateFilePath;
            res.ClientCertificateRequired = this.m_ClientCertificateRequired;
            res.Timeout = this.m_Timeout;
            res.KeepAliveTimeout = this.m_KeepAliveTimeout;
            res.SslProtocolType = this.m_SslProtocolType;
            return res;
        }

        /// <summary>
        /// An overload of Equals, not an override, so default comparers and object-typed calls
        /// still compare references.
        /// </summary>
        public bool Equals(ReceiveSetting obj)
        {
            if (null == obj)
            {
                return false;
            }
            // All seven must match; String.Equals treats two null paths as equal and compares set
            // paths ordinally. Example: identical values except Timeout 30 against 60 gives false.
            return obj.Port == this.m_Port
                && obj.Ssl == this.m_Ssl
                && String.Equals(obj.CertificateFilePath, this.m_CertificateFilePath)
                && obj.ClientCertificateRequired == this.m_ClientCertificateRequired
                && obj.Timeout == this.m_Timeout
                && obj.KeepAliveTimeout == this.m_KeepAliveTimeout
                && obj.SslProtocolType == this.m_SslProtocolType;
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

        public String CertificateFilePath
        {
            get { return this.m_CertificateFilePath; }
            set { this.m_CertificateFilePath = value; }
        }

        public Boolean ClientCertificateRequired
        {
            get { return this.m_ClientCertificateRequired; }
            set { this.m_ClientCertificateRequired = value; }
        }

        public Int32 Timeout
        {
            get { return this.m_Timeout; }
            set { this.m_Timeout = value; }
        }

        public Int32 KeepAliveTimeout
        {
            get { return this.m_KeepAliveTimeout; }
            set { this.m_KeepAliveTimeout = value; }
        }

        public SslProtocolType SslProtocolType
        {
            get { return this.m_SslProtocolType; }
            set { this.m_SslProtocolType = value; }
        }
    }
}

/*
 * Carries the inputs and result of one browser certificate registration: a password, a stream with
 * the certificate file, and a status object. The constructor creates the status, so it is non-null
 * until replaced. This class neither opens nor disposes the stream.
 */
using System.IO;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class BrowserCertificateRegistrationItem
    {
        private string m_Password;
        private Stream m_FileStream;
        private StatusInfo m_CertificateRegistrationStatus;


        public BrowserCertificateRegistrationItem()
        {
            m_CertificateRegistrationStatus = new StatusInfo();
        }

        public string Password
        {
            get { return m_Password; }
            set { m_Password = value; }
        }

        public Stream FileStream
        {
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }

        public StatusInfo CertificateRegistrationStatus
        {
            get { return m_CertificateRegistrationStatus; }
            set { m_CertificateRegistrationStatus = value; }
        }
    }
}

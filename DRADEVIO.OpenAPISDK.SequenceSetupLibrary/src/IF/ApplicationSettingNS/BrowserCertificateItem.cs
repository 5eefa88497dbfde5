/*
 * Holds one browser certificate's details in typed form, filled from the string-based
 * BrowserCertificateDetails by Parse, which the source constructor calls directly. Parse converts
 * the ID to a long, the enable flag to a bool and the validity parts to a DateTime. The
 * distinguished names and serial number are assigned as they are.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DistinguishedNameNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class BrowserCertificateItem
    {
        private long m_CertificateID;
        private bool m_Enable;
        private DistinguishedName m_IssuerDN;
        private DistinguishedName m_SubjectDN;
        private string m_SerialNumber;
        private DateTime m_Validity;

        public BrowserCertificateItem()
        {
        }

        /// <summary>
        /// Throws SDKLibraryArgumentNullException on null, because it runs Parse.
        /// </summary>
        public BrowserCertificateItem(BrowserCertificateDetails source)
        {
            Parse(source);
        }

        public void Parse(BrowserCertificateDetails source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Any conversion failure leaves the ID at 0, so 0 can mean either a real ID of zero or
            // one that could not be read.
            try
            {
                m_CertificateID = System.Convert.ToInt64(source.CertificateID);
            }
            catch
            {
                m_CertificateID = 0;
            }

            // Only "2" counts as enabled; null or any other value is false.
            if (source.Enable == "2")
            {
                m_Enable = true;
            }
            else
            {
                m_Enable = false;
            }

            m_IssuerDN = source.IssuerDN;
            m_SubjectDN = source.SubjectDN;
            m_SerialNumber = source.SerialNumber;

            // The parts are joined without zero padding, as year/month/day hour:minute:second.
            // Convert.ToDateTime then parses the string using the current culture, and unlike the
            // ID, a failure here throws instead of falling back.
            string wTmpDate = source.Validity.Year + "/" + source.Validity.Month + "/" + source.Validity.Day + " " +
                              source.Validity.Hour + ":" + source.Validity.Minute + ":" + source.Validity.Second;
            m_Validity = System.Convert.ToDateTime(wTmpDate);
        }

        public long CertificateID
        {
            get { return m_CertificateID; }
            set { m_CertificateID = value; }
        }

        public bool Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public DistinguishedName IssuerDN
        {
            get { return m_IssuerDN; }
            set { m_IssuerDN = value; }
        }

        public DistinguishedName SubjectDN
        {
            get { return m_SubjectDN; }
            set { m_SubjectDN = value; }
        }

        public string SerialNumber
        {
            get { return m_SerialNumber; }
            set { m_SerialNumber = value; }
        }

        public DateTime Validity
        {
            get { return m_Validity; }
            set { m_Validity = value; }
        }
    }
}

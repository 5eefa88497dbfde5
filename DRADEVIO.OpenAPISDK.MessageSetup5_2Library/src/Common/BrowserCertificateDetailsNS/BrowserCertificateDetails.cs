// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetails).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Browser certificate details (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserCertificateDetails
    {
        public string CertificateID { get; set; }

        public string Enable { get; set; }

        public Common.DistinguishedNameNS.DistinguishedName IssuerDN { get; set; }

        public string SerialNumber { get; set; }

        public string SignatureAlgorithm { get; set; }

        public Common.DistinguishedNameNS.DistinguishedName SubjectDN { get; set; }

        public Validity Validity { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserCertificateDetails Clone()
        {
            BrowserCertificateDetails value = (BrowserCertificateDetails)MemberwiseClone();
            if (IssuerDN != null) value.IssuerDN = IssuerDN.Clone();
            if (SubjectDN != null) value.SubjectDN = SubjectDN.Clone();
            if (Validity != null) value.Validity = Validity.Clone();
            return value;
        }
    }
}

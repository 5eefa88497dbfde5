using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DistinguishedNameNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Browser Certificate Details (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserCertificateDetails
    {
        public string CertificateID { get; set; }

        public string Enable { get; set; }

        public DistinguishedName IssuerDN { get; set; }

        public string SerialNumber { get; set; }

        public string SignatureAlgorithm { get; set; }

        public DistinguishedName SubjectDN { get; set; }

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

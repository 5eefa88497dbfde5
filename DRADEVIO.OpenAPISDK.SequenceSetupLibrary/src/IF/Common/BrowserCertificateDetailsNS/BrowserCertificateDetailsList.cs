using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Browser Certificate Details List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserCertificateDetailsList
    {
        public string ArraySize { get; set; }

        public BrowserCertificateDetails[] BrowserCertificateDetails { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserCertificateDetailsList Clone()
        {
            BrowserCertificateDetailsList value = (BrowserCertificateDetailsList)MemberwiseClone();
            if (BrowserCertificateDetails != null)
            {
                value.BrowserCertificateDetails = new BrowserCertificateDetails[BrowserCertificateDetails.Length];
                for (int i = 0; i < BrowserCertificateDetails.Length; i++)
                    value.BrowserCertificateDetails[i] = BrowserCertificateDetails[i] == null ? null : BrowserCertificateDetails[i].Clone();
            }
            return value;
        }
    }
}

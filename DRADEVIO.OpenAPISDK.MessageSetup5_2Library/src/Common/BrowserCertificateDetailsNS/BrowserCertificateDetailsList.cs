// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS.BrowserCertificateDetailsList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Browser certificate details list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BrowserCertificateDetailsList
    {
        public string ArraySize { get; set; }

        [XmlElement("BrowserCertificateDetails")]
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

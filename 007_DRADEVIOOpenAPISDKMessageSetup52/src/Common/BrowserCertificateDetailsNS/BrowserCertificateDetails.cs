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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserCertificateDetails Clone()
        {
            BrowserCertificateDetails value = (BrowserCertificateDetails)MemberwiseClone();
            return value;
        }
    }
}

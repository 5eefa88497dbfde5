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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BrowserCertificateDetailsList Clone()
        {
            BrowserCertificateDetailsList value = (BrowserCertificateDetailsList)MemberwiseClone();
            return value;
        }
    }
}

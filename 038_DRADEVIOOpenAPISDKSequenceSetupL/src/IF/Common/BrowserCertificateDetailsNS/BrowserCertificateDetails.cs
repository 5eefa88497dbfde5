using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserCertificateDetailsNS
{
    /// <summary>
    /// Browser Certificate Details (setup data shared by several requests and responses).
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

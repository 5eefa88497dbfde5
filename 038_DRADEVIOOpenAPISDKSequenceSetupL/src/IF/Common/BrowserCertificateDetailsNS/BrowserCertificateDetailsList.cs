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

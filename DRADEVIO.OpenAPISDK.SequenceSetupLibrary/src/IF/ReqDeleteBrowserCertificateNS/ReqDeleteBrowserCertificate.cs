using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqDeleteBrowserCertificateNS
{
    /// <summary>
    /// Request of the delete browser certificate job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqDeleteBrowserCertificate : DataModelsBase
    {
        public string CertificateID { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqDeleteBrowserCertificate Clone()
        {
            ReqDeleteBrowserCertificate value = (ReqDeleteBrowserCertificate)MemberwiseClone();
            return value;
        }

        /// <summary>
        /// XML text of this object, for the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }
    }
}

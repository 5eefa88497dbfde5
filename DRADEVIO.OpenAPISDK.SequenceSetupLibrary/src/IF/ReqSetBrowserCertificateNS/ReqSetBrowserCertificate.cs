using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserCertificateNS
{
    /// <summary>
    /// Request of the set browser certificate job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetBrowserCertificate : DataModelsBase
    {
        public string CertificateType { get; set; }

        public string FileName { get; set; }

        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public string Password { get; set; }

        public string theSignedForm { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetBrowserCertificate Clone()
        {
            ReqSetBrowserCertificate value = (ReqSetBrowserCertificate)MemberwiseClone();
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

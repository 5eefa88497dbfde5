using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS
{
    /// <summary>
    /// Request of the set browser application certificate job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetBrowserApplicationCertificate : DataModelsBase
    {
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public string FileName { get; set; }

        public string Password { get; set; }

        public string theSignedForm { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetBrowserApplicationCertificate Clone()
        {
            ReqSetBrowserApplicationCertificate value = (ReqSetBrowserApplicationCertificate)MemberwiseClone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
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

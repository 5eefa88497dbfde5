// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetBrowserApplicationCertificateNS.ResGetBrowserApplicationCertificate).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetBrowserApplicationCertificateNS
{
    /// <summary>
    /// OpenAPI AppResExtGetBrowserApplicationCertificate: get browser application certificate reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetBrowserApplicationCertificate : DataModelsBase
    {
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public string FileName { get; set; }

        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        public string theSignedForm { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetBrowserApplicationCertificate Clone()
        {
            AppResExtGetBrowserApplicationCertificate value = (AppResExtGetBrowserApplicationCertificate)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            return value;
        }

        /// <summary>
        /// XML text of this object: the OpenAPI message sent, and the trace log.
        /// </summary>
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Reads the object from the XML text of the OpenAPI message.
        /// </summary>
        public new AppResExtGetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            return (AppResExtGetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }
    }
}

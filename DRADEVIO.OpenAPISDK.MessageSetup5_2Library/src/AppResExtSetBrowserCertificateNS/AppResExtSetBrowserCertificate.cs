// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetBrowserCertificateNS.ResSetBrowserCertificate).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtSetBrowserCertificateNS
{
    /// <summary>
    /// OpenAPI AppResExtSetBrowserCertificate: set browser certificate reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtSetBrowserCertificate : DataModelsBase
    {
        public string CertificateID { get; set; }

        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtSetBrowserCertificate Clone()
        {
            AppResExtSetBrowserCertificate value = (AppResExtSetBrowserCertificate)MemberwiseClone();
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
        public new AppResExtSetBrowserCertificate XmlDeserialize(string s)
        {
            return (AppResExtSetBrowserCertificate)base.XmlDeserialize(s);
        }
    }
}

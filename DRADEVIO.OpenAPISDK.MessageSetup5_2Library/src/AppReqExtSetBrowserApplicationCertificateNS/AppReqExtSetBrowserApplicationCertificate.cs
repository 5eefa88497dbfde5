// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetBrowserApplicationCertificateNS.ReqSetBrowserApplicationCertificate).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetBrowserApplicationCertificateNS
{
    /// <summary>
    /// OpenAPI AppReqExtSetBrowserApplicationCertificate: set browser application certificate request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetBrowserApplicationCertificate : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public string FileName { get; set; }

        public string Password { get; set; }

        public string theSignedForm { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetBrowserApplicationCertificate Clone()
        {
            AppReqExtSetBrowserApplicationCertificate value = (AppReqExtSetBrowserApplicationCertificate)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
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
        public new AppReqExtSetBrowserApplicationCertificate XmlDeserialize(string s)
        {
            return (AppReqExtSetBrowserApplicationCertificate)base.XmlDeserialize(s);
        }
    }
}

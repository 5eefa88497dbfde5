// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqRebootNS.ReqReboot).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtRebootNS
{
    /// <summary>
    /// OpenAPI AppReqExtReboot: reboot request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtReboot : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public AppReqExtReboot()
        {
        }

        /// <summary>
        /// Reboot requested for the application.
        /// </summary>
        public AppReqExtReboot(ApplicationRegistration applicationRegistration)
        {
            ApplicationRegistration = applicationRegistration;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtReboot Clone()
        {
            AppReqExtReboot value = (AppReqExtReboot)MemberwiseClone();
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
        public new AppReqExtReboot XmlDeserialize(string s)
        {
            return (AppReqExtReboot)base.XmlDeserialize(s);
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqApplicationRegistrationNS.ReqApplicationRegistration).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationNS
{
    /// <summary>
    /// OpenAPI AppReqExtSetApplication: set application request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetApplication : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public Common.DetailSettingNS.DetailSetting DetailSetting { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        public Common.RegistrationTypeNS.RegistrationType RegistrationType { get; set; }

        public string SolutionKey { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetApplication Clone()
        {
            AppReqExtSetApplication value = (AppReqExtSetApplication)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (DetailSetting != null) value.DetailSetting = DetailSetting.Clone();
            if (ApplicationRegistration != null) value.ApplicationRegistration = ApplicationRegistration.Clone();
            if (RegistrationType != null) value.RegistrationType = RegistrationType.Clone();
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
        public new AppReqExtSetApplication XmlDeserialize(string s)
        {
            return (AppReqExtSetApplication)base.XmlDeserialize(s);
        }
    }
}

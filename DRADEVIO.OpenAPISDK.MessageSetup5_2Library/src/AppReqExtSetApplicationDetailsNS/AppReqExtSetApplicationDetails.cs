// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetApplicationDetailsNS.ReqSetApplicationDetails).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetApplicationDetailsNS
{
    /// <summary>
    /// OpenAPI AppReqExtSetApplicationDetails: set application details request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetApplicationDetails : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public Common.DetailSettingNS.DetailSetting DetailSetting { get; set; }

        public ApplicationRegistration ApplicationRegistration { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetApplicationDetails Clone()
        {
            AppReqExtSetApplicationDetails value = (AppReqExtSetApplicationDetails)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (DetailSetting != null) value.DetailSetting = DetailSetting.Clone();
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
        public new AppReqExtSetApplicationDetails XmlDeserialize(string s)
        {
            return (AppReqExtSetApplicationDetails)base.XmlDeserialize(s);
        }
    }
}

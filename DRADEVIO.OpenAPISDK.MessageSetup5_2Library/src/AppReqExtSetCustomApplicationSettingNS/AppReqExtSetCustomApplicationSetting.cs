// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomApplicationSettingNS
{
    /// <summary>
    /// OpenAPI AppReqExtSetCustomApplicationSetting: set custom application setting request message sent to the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppReqExtSetCustomApplicationSetting : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        /// <summary>
        /// Operator logged in with AppReqExtLogin (AuthKey), when the device is locked
        /// </summary>
        public AppResExtLoginNS.OperatorInfo OperatorInfo { get; set; }

        public AppButton AppButton { get; set; }

        public Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public string Kind { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppReqExtSetCustomApplicationSetting Clone()
        {
            AppReqExtSetCustomApplicationSetting value = (AppReqExtSetCustomApplicationSetting)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (OperatorInfo != null) value.OperatorInfo = OperatorInfo.Clone();
            if (AppButton != null) value.AppButton = AppButton.Clone();
            if (ApplicationGroupingSetting != null) value.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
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
        public new AppReqExtSetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppReqExtSetCustomApplicationSetting)base.XmlDeserialize(s);
        }
    }
}

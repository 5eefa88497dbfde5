// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS.ResGetCustomApplicationSetting).
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetCustomApplicationSettingNS
{
    /// <summary>
    /// OpenAPI AppResExtGetCustomApplicationSetting: get custom application setting reply message of the device.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AppResExtGetCustomApplicationSetting : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }

        public Common.ResultNS.Result Result { get; set; }

        public AppButton AppButton { get; set; }

        public Common.ApplicationGroupingSettingNS.ApplicationGroupingSettingList ApplicationGroupingSettingList { get; set; }

        public string Kind { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AppResExtGetCustomApplicationSetting Clone()
        {
            AppResExtGetCustomApplicationSetting value = (AppResExtGetCustomApplicationSetting)MemberwiseClone();
            if (FunctionVersion != null) value.FunctionVersion = FunctionVersion.Clone();
            if (Result != null) value.Result = Result.Clone();
            if (AppButton != null) value.AppButton = AppButton.Clone();
            if (ApplicationGroupingSettingList != null) value.ApplicationGroupingSettingList = ApplicationGroupingSettingList.Clone();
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
        public new AppResExtGetCustomApplicationSetting XmlDeserialize(string s)
        {
            return (AppResExtGetCustomApplicationSetting)base.XmlDeserialize(s);
        }
    }
}

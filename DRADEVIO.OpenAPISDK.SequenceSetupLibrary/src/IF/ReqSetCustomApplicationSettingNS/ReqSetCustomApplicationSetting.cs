using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCustomApplicationSettingNS
{
    /// <summary>
    /// Request of the set custom application setting job; the version converters copy it into the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReqSetCustomApplicationSetting : DataModelsBase
    {
        public AppButton AppButton { get; set; }

        public ApplicationGroupingSetting ApplicationGroupingSetting { get; set; }

        public string Kind { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReqSetCustomApplicationSetting Clone()
        {
            ReqSetCustomApplicationSetting value = (ReqSetCustomApplicationSetting)MemberwiseClone();
            if (AppButton != null) value.AppButton = AppButton.Clone();
            if (ApplicationGroupingSetting != null) value.ApplicationGroupingSetting = ApplicationGroupingSetting.Clone();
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

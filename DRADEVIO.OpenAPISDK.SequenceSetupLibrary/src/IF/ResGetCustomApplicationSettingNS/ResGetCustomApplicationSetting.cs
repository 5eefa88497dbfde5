using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ApplicationGroupingSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetCustomApplicationSettingNS
{
    /// <summary>
    /// Response of the get custom application setting job, copied from the message library by property name.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResGetCustomApplicationSetting : DataModelsBase
    {
        public AppButton AppButton { get; set; }

        public ApplicationGroupingSettingList ApplicationGroupingSettingList { get; set; }

        public string Kind { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResGetCustomApplicationSetting Clone()
        {
            ResGetCustomApplicationSetting value = (ResGetCustomApplicationSetting)MemberwiseClone();
            if (AppButton != null) value.AppButton = AppButton.Clone();
            if (ApplicationGroupingSettingList != null) value.ApplicationGroupingSettingList = ApplicationGroupingSettingList.Clone();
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

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScreenNS
{
    /// <summary>
    /// Screen Authentication (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenAuthentication
    {
        public CustomSetting CustomSetting { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenAuthentication Clone()
        {
            ScreenAuthentication value = (ScreenAuthentication)MemberwiseClone();
            if (CustomSetting != null) value.CustomSetting = CustomSetting.Clone();
            return value;
        }
    }
}

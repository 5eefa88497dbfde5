using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS
{
    /// <summary>
    /// Custom Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSetting
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public Icon Icon { get; set; }

        public ControlList ControlList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CustomSetting Clone()
        {
            CustomSetting value = (CustomSetting)MemberwiseClone();
            if (Icon != null) value.Icon = Icon.Clone();
            if (ControlList != null) value.ControlList = ControlList.Clone();
            return value;
        }
    }
}

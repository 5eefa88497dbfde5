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

        public string Type { get; set; }

        public Icon Icon { get; set; }

        public ControlList ControlList { get; set; }

        public string Interlock { get; set; }

        /// <summary>
        /// Empty object.
        /// </summary>
        public CustomSetting()
        {
        }

        /// <summary>
        /// Custom button with ID, on/off type and name.
        /// </summary>
        public CustomSetting(string id, string type, string name)
        {
            ID = id;
            Type = type;
            Name = name;
        }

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

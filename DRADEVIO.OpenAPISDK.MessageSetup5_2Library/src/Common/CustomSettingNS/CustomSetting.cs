// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.CustomSettingNS
{
    /// <summary>
    /// Custom setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSetting
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        public Common.IconNS.Icon Icon { get; set; }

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

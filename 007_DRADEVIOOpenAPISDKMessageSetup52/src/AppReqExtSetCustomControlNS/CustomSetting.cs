// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CustomSettingNS.CustomSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetCustomControlNS
{
    /// <summary>
    /// CustomSetting part of the AppReqExtSetCustomControl message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CustomSetting
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public Common.IconNS.Icon Icon { get; set; }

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

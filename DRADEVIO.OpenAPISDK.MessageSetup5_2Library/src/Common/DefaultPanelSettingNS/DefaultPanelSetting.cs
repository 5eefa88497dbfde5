// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS.DefaultPanelSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DefaultPanelSettingNS
{
    /// <summary>
    /// Default panel setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DefaultPanelSetting
    {
        public string DefaultPanelStatus { get; set; }

        public string InitialDefaultPanel { get; set; }

        public Common.ShortCutListNS.ShortCutList ShortCutList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DefaultPanelSetting Clone()
        {
            DefaultPanelSetting value = (DefaultPanelSetting)MemberwiseClone();
            if (ShortCutList != null) value.ShortCutList = ShortCutList.Clone();
            return value;
        }
    }
}

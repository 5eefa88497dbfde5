using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS
{
    /// <summary>
    /// Default Panel Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DefaultPanelSetting
    {
        public string DefaultPanelStatus { get; set; }

        public string InitialDefaultPanel { get; set; }

        public ShortCutList ShortCutList { get; set; }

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

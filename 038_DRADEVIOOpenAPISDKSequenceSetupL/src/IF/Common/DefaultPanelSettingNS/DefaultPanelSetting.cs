using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DefaultPanelSettingNS
{
    /// <summary>
    /// Default Panel Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DefaultPanelSetting
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DefaultPanelSetting Clone()
        {
            DefaultPanelSetting value = (DefaultPanelSetting)MemberwiseClone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS
{
    /// <summary>
    /// Preview Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PreviewSetting
    {
        public string DisplayType { get; set; }

        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PreviewSetting Clone()
        {
            PreviewSetting value = (PreviewSetting)MemberwiseClone();
            return value;
        }
    }
}

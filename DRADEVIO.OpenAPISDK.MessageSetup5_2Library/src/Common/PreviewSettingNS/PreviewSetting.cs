// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PreviewSettingNS.PreviewSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.PreviewSettingNS
{
    /// <summary>
    /// Preview setting (message data shared by several messages).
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

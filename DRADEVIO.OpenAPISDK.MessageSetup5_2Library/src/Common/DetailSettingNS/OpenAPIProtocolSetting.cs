// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.OpenAPIProtocolSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Open a p i protocol setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpenAPIProtocolSetting
    {
        public Common.DetailSettingNS.PrimarySetting PrimarySetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OpenAPIProtocolSetting Clone()
        {
            OpenAPIProtocolSetting value = (OpenAPIProtocolSetting)MemberwiseClone();
            if (PrimarySetting != null) value.PrimarySetting = PrimarySetting.Clone();
            return value;
        }
    }
}

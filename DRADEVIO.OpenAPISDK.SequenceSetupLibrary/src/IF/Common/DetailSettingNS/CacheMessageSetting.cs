using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Cache Message Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CacheMessageSetting
    {
        public AttentionSetting AttentionSetting { get; set; }

        public AuthenticationTopScreenSetting AuthenticationTopScreenSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CacheMessageSetting Clone()
        {
            CacheMessageSetting value = (CacheMessageSetting)MemberwiseClone();
            if (AttentionSetting != null) value.AttentionSetting = AttentionSetting.Clone();
            if (AuthenticationTopScreenSetting != null) value.AuthenticationTopScreenSetting = AuthenticationTopScreenSetting.Clone();
            return value;
        }
    }
}

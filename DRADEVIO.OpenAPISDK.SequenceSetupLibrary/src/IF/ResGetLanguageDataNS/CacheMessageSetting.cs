using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS
{
    /// <summary>
    /// Cache Message Setting part of the get language data response.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CacheMessageSetting
    {
        public AuthenticationTopScreenSetting AuthenticationTopScreenSetting { get; set; }

        public AttentionSetting AttentionSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CacheMessageSetting Clone()
        {
            CacheMessageSetting value = (CacheMessageSetting)MemberwiseClone();
            if (AuthenticationTopScreenSetting != null) value.AuthenticationTopScreenSetting = AuthenticationTopScreenSetting.Clone();
            if (AttentionSetting != null) value.AttentionSetting = AttentionSetting.Clone();
            return value;
        }
    }
}

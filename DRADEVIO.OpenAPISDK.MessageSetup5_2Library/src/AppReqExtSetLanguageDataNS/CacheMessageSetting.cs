// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.CacheMessageSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// CacheMessageSetting part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CacheMessageSetting
    {
        public AppReqExtSetLanguageDataNS.AttentionSetting AttentionSetting { get; set; }

        public AppReqExtSetLanguageDataNS.AuthenticationTopScreenSetting AuthenticationTopScreenSetting { get; set; }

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

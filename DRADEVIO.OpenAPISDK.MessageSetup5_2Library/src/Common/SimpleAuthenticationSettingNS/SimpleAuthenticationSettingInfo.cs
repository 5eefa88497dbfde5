// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSettingInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SimpleAuthenticationSettingNS
{
    /// <summary>
    /// Simple authentication setting info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SimpleAuthenticationSettingInfo
    {
        public string Enable { get; set; }

        public string EnhancedServerMode { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SimpleAuthenticationSettingInfo Clone()
        {
            SimpleAuthenticationSettingInfo value = (SimpleAuthenticationSettingInfo)MemberwiseClone();
            return value;
        }
    }
}

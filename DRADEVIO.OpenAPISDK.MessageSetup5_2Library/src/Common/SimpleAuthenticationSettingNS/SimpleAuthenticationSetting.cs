// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS.SimpleAuthenticationSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.SimpleAuthenticationSettingNS
{
    /// <summary>
    /// Simple authentication setting (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SimpleAuthenticationSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SimpleAuthenticationSetting Clone()
        {
            SimpleAuthenticationSetting value = (SimpleAuthenticationSetting)MemberwiseClone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS
{
    /// <summary>
    /// Simple Authentication Setting Info (setup data shared by several requests and responses).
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

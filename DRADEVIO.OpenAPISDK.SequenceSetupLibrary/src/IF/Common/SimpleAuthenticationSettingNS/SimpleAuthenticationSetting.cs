using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SimpleAuthenticationSettingNS
{
    /// <summary>
    /// Simple Authentication Setting (setup data shared by several requests and responses).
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

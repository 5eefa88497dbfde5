using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Extended Java Script Usage Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExtendedJavaScriptUsageSetting
    {
        public string UseSetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ExtendedJavaScriptUsageSetting Clone()
        {
            ExtendedJavaScriptUsageSetting value = (ExtendedJavaScriptUsageSetting)MemberwiseClone();
            return value;
        }
    }
}

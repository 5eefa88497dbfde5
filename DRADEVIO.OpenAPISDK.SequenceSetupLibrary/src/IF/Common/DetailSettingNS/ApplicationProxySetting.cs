using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Application Proxy Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ApplicationProxySetting
    {
        public string Bypass { get; set; }

        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ApplicationProxySetting Clone()
        {
            ApplicationProxySetting value = (ApplicationProxySetting)MemberwiseClone();
            return value;
        }
    }
}

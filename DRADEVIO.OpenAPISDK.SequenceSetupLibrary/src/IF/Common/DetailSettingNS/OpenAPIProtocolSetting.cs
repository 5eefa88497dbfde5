using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Open A P I Protocol Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpenAPIProtocolSetting
    {
        public PrimarySetting PrimarySetting { get; set; }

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

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication Open A P I Protocol Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationOpenAPIProtocolSetting
    {
        public PrimarySetting PrimarySetting { get; set; }

        public SecondarySetting SecondarySetting { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationOpenAPIProtocolSetting Clone()
        {
            AuthenticationOpenAPIProtocolSetting value = (AuthenticationOpenAPIProtocolSetting)MemberwiseClone();
            if (PrimarySetting != null) value.PrimarySetting = PrimarySetting.Clone();
            if (SecondarySetting != null) value.SecondarySetting = SecondarySetting.Clone();
            return value;
        }
    }
}

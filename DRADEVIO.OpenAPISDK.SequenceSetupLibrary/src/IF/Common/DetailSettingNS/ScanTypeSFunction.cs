using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan Type S Function (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanTypeSFunction
    {
        public AddressOmitSetting AddressOmitSetting { get; set; }

        public string Ldap { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanTypeSFunction Clone()
        {
            ScanTypeSFunction value = (ScanTypeSFunction)MemberwiseClone();
            if (AddressOmitSetting != null) value.AddressOmitSetting = AddressOmitSetting.Clone();
            return value;
        }
    }
}

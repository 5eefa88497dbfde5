// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.ScanTypeSFunction).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Scan type s function (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanTypeSFunction
    {
        public Common.DetailSettingNS.AddressOmitSetting AddressOmitSetting { get; set; }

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

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS
{
    /// <summary>
    /// Admin Privilege Login Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AdminPrivilegeLoginSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AdminPrivilegeLoginSetting Clone()
        {
            AdminPrivilegeLoginSetting value = (AdminPrivilegeLoginSetting)MemberwiseClone();
            return value;
        }
    }
}

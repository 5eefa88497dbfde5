using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Admin Privilege Login Use Setting (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AdminPrivilegeLoginUseSetting
    {
        public string Enable { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AdminPrivilegeLoginUseSetting Clone()
        {
            AdminPrivilegeLoginUseSetting value = (AdminPrivilegeLoginUseSetting)MemberwiseClone();
            return value;
        }
    }
}

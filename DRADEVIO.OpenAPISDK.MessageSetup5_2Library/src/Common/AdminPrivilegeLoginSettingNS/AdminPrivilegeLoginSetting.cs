// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminPrivilegeLoginSettingNS.AdminPrivilegeLoginSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AdminPrivilegeLoginSettingNS
{
    /// <summary>
    /// Admin privilege login setting (message data shared by several messages).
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

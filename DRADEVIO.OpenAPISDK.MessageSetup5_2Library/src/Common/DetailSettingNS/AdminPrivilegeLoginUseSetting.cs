// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS.AdminPrivilegeLoginUseSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Admin privilege login use setting (message data shared by several messages).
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

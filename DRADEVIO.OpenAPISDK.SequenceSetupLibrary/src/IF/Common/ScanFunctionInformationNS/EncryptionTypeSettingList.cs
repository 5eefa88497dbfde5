using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Encryption Type Setting List (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EncryptionTypeSettingList
    {
        public EncryptionTypeList EncryptionTypeList { get; set; }

        public PasswordTypeList PasswordTypeList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EncryptionTypeSettingList Clone()
        {
            EncryptionTypeSettingList value = (EncryptionTypeSettingList)MemberwiseClone();
            if (EncryptionTypeList != null) value.EncryptionTypeList = EncryptionTypeList.Clone();
            if (PasswordTypeList != null) value.PasswordTypeList = PasswordTypeList.Clone();
            return value;
        }
    }
}

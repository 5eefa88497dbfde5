// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EncryptionTypeSettingList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// Encryption type setting list (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EncryptionTypeSettingList
    {
        public Common.ScanFunctionInformationNS.EncryptionTypeList EncryptionTypeList { get; set; }

        public Common.ScanFunctionInformationNS.PasswordTypeList PasswordTypeList { get; set; }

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

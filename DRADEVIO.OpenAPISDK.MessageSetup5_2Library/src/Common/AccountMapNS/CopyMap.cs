// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.CopyMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Copy map (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CopyMap
    {
        public Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList { get; set; }

        public Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount { get; set; }

        public Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CopyMap Clone()
        {
            CopyMap value = (CopyMap)MemberwiseClone();
            if (DocumentAccountList != null) value.DocumentAccountList = DocumentAccountList.Clone();
            if (FinishUpAccount != null) value.FinishUpAccount = FinishUpAccount.Clone();
            if (GeneralDocumentAccountList != null) value.GeneralDocumentAccountList = GeneralDocumentAccountList.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.PrintMap).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Print map (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintMap
    {
        public Common.DocumentAccountListNS.DocumentAccountList DocumentAccountList { get; set; }

        public Common.FinishUpAccountNS.FinishUpAccount FinishUpAccount { get; set; }

        public Common.GeneralDocumentAccountListNS.GeneralDocumentAccountList GeneralDocumentAccountList { get; set; }

        public Common.SpecialAddressAccountListNS.SpecialAddressAccountList SpecialAddressAccountList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintMap Clone()
        {
            PrintMap value = (PrintMap)MemberwiseClone();
            if (DocumentAccountList != null) value.DocumentAccountList = DocumentAccountList.Clone();
            if (FinishUpAccount != null) value.FinishUpAccount = FinishUpAccount.Clone();
            if (GeneralDocumentAccountList != null) value.GeneralDocumentAccountList = GeneralDocumentAccountList.Clone();
            if (SpecialAddressAccountList != null) value.SpecialAddressAccountList = SpecialAddressAccountList.Clone();
            return value;
        }
    }
}

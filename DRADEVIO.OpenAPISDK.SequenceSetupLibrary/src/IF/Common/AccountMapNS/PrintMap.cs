/*
 * Holds four optional account lists for XML serialization and can make a deep copy of them. Clone
 * starts from a memberwise copy, so at first every reference in the copy points at the same
 * objects as the source. Each non-null list is then replaced by what its own Clone returns, and
 * null lists stay null in the copy.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GeneralDocumentAccountListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Print Map (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintMap
    {
        public DocumentAccountList DocumentAccountList { get; set; }

        public FinishUpAccount FinishUpAccount { get; set; }

        public GeneralDocumentAccountList GeneralDocumentAccountList { get; set; }

        public SpecialAddressAccountList SpecialAddressAccountList { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintMap Clone()
        {
            // A property added to this class also needs its own line below; otherwise the copy and
            // the source would share that object.
            PrintMap value = (PrintMap)MemberwiseClone();
            if (DocumentAccountList != null) value.DocumentAccountList = DocumentAccountList.Clone();
            if (FinishUpAccount != null) value.FinishUpAccount = FinishUpAccount.Clone();
            if (GeneralDocumentAccountList != null) value.GeneralDocumentAccountList = GeneralDocumentAccountList.Clone();
            if (SpecialAddressAccountList != null) value.SpecialAddressAccountList = SpecialAddressAccountList.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS.ScanDocumentAccount).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AccountMapNS
{
    /// <summary>
    /// Scan document account (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanDocumentAccount
    {
        public string ID { get; set; }

        public Common.ScanColorTypeAccountNS.ScanColorTypeAccount ScanColorTypeAccount { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanDocumentAccount Clone()
        {
            ScanDocumentAccount value = (ScanDocumentAccount)MemberwiseClone();
            if (ScanColorTypeAccount != null) value.ScanColorTypeAccount = ScanColorTypeAccount.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Scan Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanDocumentAccount
    {
        public string ID { get; set; }

        public ScanColorTypeAccount ScanColorTypeAccount { get; set; }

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

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Scan Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanDocumentAccount
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanDocumentAccount Clone()
        {
            ScanDocumentAccount value = (ScanDocumentAccount)MemberwiseClone();
            return value;
        }
    }
}

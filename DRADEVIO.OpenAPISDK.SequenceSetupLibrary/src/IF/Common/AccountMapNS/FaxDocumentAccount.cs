using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// Fax Document Account (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FaxDocumentAccount
    {
        public string Fine { get; set; }

        public string ID { get; set; }

        public string Standard { get; set; }

        public string SuperFine { get; set; }

        public string UltraFine { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FaxDocumentAccount Clone()
        {
            FaxDocumentAccount value = (FaxDocumentAccount)MemberwiseClone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
    /// <summary>
    /// Document Size (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentSize
    {
        public string Size { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DocumentSize Clone()
        {
            DocumentSize value = (DocumentSize)MemberwiseClone();
            return value;
        }
    }
}

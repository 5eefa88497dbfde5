using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentSizeListNS
{
    /// <summary>
    /// List of DocumentSize; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentSizeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return DocumentSize == null ? "0" : DocumentSize.Length.ToString(); }
            set { }
        }

        [XmlElement("DocumentSize")]
        public DocumentSize[] DocumentSize { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DocumentSizeList Clone()
        {
            DocumentSizeList value = (DocumentSizeList)MemberwiseClone();
            if (DocumentSize != null)
            {
                value.DocumentSize = new DocumentSize[DocumentSize.Length];
                for (int i = 0; i < DocumentSize.Length; i++)
                    value.DocumentSize[i] = DocumentSize[i] == null ? null : DocumentSize[i].Clone();
            }
            return value;
        }
    }
}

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
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(DocumentSize target)
        {
            DocumentSize[] list = new DocumentSize[DocumentSize == null ? 1 : DocumentSize.Length + 1];
            if (DocumentSize != null)
                DocumentSize.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            DocumentSize = list;
            return list.Length - 1;
        }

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

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// List of DocumentAccount; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentAccountList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return DocumentAccount == null ? "0" : DocumentAccount.Length.ToString(); }
            set { }
        }

        [XmlElement("DocumentAccount")]
        public DocumentAccount[] DocumentAccount { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(DocumentAccount target)
        {
            DocumentAccount[] list = new DocumentAccount[DocumentAccount == null ? 1 : DocumentAccount.Length + 1];
            if (DocumentAccount != null)
                DocumentAccount.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            DocumentAccount = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DocumentAccountList Clone()
        {
            DocumentAccountList value = (DocumentAccountList)MemberwiseClone();
            if (DocumentAccount != null)
            {
                value.DocumentAccount = new DocumentAccount[DocumentAccount.Length];
                for (int i = 0; i < DocumentAccount.Length; i++)
                    value.DocumentAccount[i] = DocumentAccount[i] == null ? null : DocumentAccount[i].Clone();
            }
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DocumentNameAutoExtractionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DocumentNameAutoExtractionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return DocumentNameAutoExtraction == null ? "0" : DocumentNameAutoExtraction.Length.ToString(); }
            set { }
        }

        [XmlElement("DocumentNameAutoExtraction")]
        public string[] DocumentNameAutoExtraction { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[DocumentNameAutoExtraction == null ? 1 : DocumentNameAutoExtraction.Length + 1];
            if (DocumentNameAutoExtraction != null)
                DocumentNameAutoExtraction.CopyTo(list, 0);
            list[list.Length - 1] = target;
            DocumentNameAutoExtraction = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DocumentNameAutoExtractionList Clone()
        {
            DocumentNameAutoExtractionList value = (DocumentNameAutoExtractionList)MemberwiseClone();
            if (DocumentNameAutoExtraction != null) value.DocumentNameAutoExtraction = (string[])DocumentNameAutoExtraction.Clone();
            return value;
        }
    }
}

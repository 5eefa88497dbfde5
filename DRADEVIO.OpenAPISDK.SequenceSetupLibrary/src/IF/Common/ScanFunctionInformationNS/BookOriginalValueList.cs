using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BookOriginalValueList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return BookOriginalValue == null ? "0" : BookOriginalValue.Length.ToString(); }
            set { }
        }

        [XmlElement("BookOriginalValue")]
        public string[] BookOriginalValue { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[BookOriginalValue == null ? 1 : BookOriginalValue.Length + 1];
            if (BookOriginalValue != null)
                BookOriginalValue.CopyTo(list, 0);
            list[list.Length - 1] = target;
            BookOriginalValue = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BookOriginalValueList Clone()
        {
            BookOriginalValueList value = (BookOriginalValueList)MemberwiseClone();
            if (BookOriginalValue != null) value.BookOriginalValue = (string[])BookOriginalValue.Clone();
            return value;
        }
    }
}

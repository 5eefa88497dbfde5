// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BookOriginalOutputMethodList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BookOriginalOutputMethodList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return BookOriginalOutputMethod == null ? "0" : BookOriginalOutputMethod.Length.ToString(); }
            set { }
        }

        [XmlElement("BookOriginalOutputMethod")]
        public string[] BookOriginalOutputMethod { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[BookOriginalOutputMethod == null ? 1 : BookOriginalOutputMethod.Length + 1];
            if (BookOriginalOutputMethod != null)
                BookOriginalOutputMethod.CopyTo(list, 0);
            list[list.Length - 1] = target;
            BookOriginalOutputMethod = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BookOriginalOutputMethodList Clone()
        {
            BookOriginalOutputMethodList value = (BookOriginalOutputMethodList)MemberwiseClone();
            if (BookOriginalOutputMethod != null) value.BookOriginalOutputMethod = (string[])BookOriginalOutputMethod.Clone();
            return value;
        }
    }
}

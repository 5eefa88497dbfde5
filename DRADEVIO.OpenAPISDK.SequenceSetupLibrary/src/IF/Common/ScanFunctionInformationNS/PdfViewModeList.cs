using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PdfViewModeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PdfViewMode == null ? "0" : PdfViewMode.Length.ToString(); }
            set { }
        }

        [XmlElement("PdfViewMode")]
        public string[] PdfViewMode { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[PdfViewMode == null ? 1 : PdfViewMode.Length + 1];
            if (PdfViewMode != null)
                PdfViewMode.CopyTo(list, 0);
            list[list.Length - 1] = target;
            PdfViewMode = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PdfViewModeList Clone()
        {
            PdfViewModeList value = (PdfViewModeList)MemberwiseClone();
            if (PdfViewMode != null) value.PdfViewMode = (string[])PdfViewMode.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PdfWebOptimizationList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PdfWebOptimization == null ? "0" : PdfWebOptimization.Length.ToString(); }
            set { }
        }

        [XmlElement("PdfWebOptimization")]
        public string[] PdfWebOptimization { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[PdfWebOptimization == null ? 1 : PdfWebOptimization.Length + 1];
            if (PdfWebOptimization != null)
                PdfWebOptimization.CopyTo(list, 0);
            list[list.Length - 1] = target;
            PdfWebOptimization = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PdfWebOptimizationList Clone()
        {
            PdfWebOptimizationList value = (PdfWebOptimizationList)MemberwiseClone();
            if (PdfWebOptimization != null) value.PdfWebOptimization = (string[])PdfWebOptimization.Clone();
            return value;
        }
    }
}

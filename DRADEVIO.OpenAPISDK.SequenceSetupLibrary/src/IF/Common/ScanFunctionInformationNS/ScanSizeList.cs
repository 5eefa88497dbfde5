using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScanSizeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ScanSize == null ? "0" : ScanSize.Length.ToString(); }
            set { }
        }

        [XmlElement("ScanSize")]
        public string[] ScanSize { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[ScanSize == null ? 1 : ScanSize.Length + 1];
            if (ScanSize != null)
                ScanSize.CopyTo(list, 0);
            list[list.Length - 1] = target;
            ScanSize = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScanSizeList Clone()
        {
            ScanSizeList value = (ScanSizeList)MemberwiseClone();
            if (ScanSize != null) value.ScanSize = (string[])ScanSize.Clone();
            return value;
        }
    }
}

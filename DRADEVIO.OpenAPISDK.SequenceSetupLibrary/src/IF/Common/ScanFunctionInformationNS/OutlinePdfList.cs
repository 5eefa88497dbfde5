using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OutlinePdfList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return OutlinePdf == null ? "0" : OutlinePdf.Length.ToString(); }
            set { }
        }

        [XmlElement("OutlinePdf")]
        public string[] OutlinePdf { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[OutlinePdf == null ? 1 : OutlinePdf.Length + 1];
            if (OutlinePdf != null)
                OutlinePdf.CopyTo(list, 0);
            list[list.Length - 1] = target;
            OutlinePdf = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OutlinePdfList Clone()
        {
            OutlinePdfList value = (OutlinePdfList)MemberwiseClone();
            if (OutlinePdf != null) value.OutlinePdf = (string[])OutlinePdf.Clone();
            return value;
        }
    }
}

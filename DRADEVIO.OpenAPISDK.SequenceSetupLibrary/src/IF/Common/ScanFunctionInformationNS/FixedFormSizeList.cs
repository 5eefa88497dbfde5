using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FixedFormSizeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return FixedFormSize == null ? "0" : FixedFormSize.Length.ToString(); }
            set { }
        }

        [XmlElement("FixedFormSize")]
        public string[] FixedFormSize { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[FixedFormSize == null ? 1 : FixedFormSize.Length + 1];
            if (FixedFormSize != null)
                FixedFormSize.CopyTo(list, 0);
            list[list.Length - 1] = target;
            FixedFormSize = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FixedFormSizeList Clone()
        {
            FixedFormSizeList value = (FixedFormSizeList)MemberwiseClone();
            if (FixedFormSize != null) value.FixedFormSize = (string[])FixedFormSize.Clone();
            return value;
        }
    }
}

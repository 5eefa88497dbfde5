using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DuplexModeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return DuplexMode == null ? "0" : DuplexMode.Length.ToString(); }
            set { }
        }

        [XmlElement("DuplexMode")]
        public string[] DuplexMode { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[DuplexMode == null ? 1 : DuplexMode.Length + 1];
            if (DuplexMode != null)
                DuplexMode.CopyTo(list, 0);
            list[list.Length - 1] = target;
            DuplexMode = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DuplexModeList Clone()
        {
            DuplexModeList value = (DuplexModeList)MemberwiseClone();
            if (DuplexMode != null) value.DuplexMode = (string[])DuplexMode.Clone();
            return value;
        }
    }
}

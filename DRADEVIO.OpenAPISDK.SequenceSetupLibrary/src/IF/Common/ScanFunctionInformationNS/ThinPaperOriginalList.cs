using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ThinPaperOriginalList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return ThinPaperOriginal == null ? "0" : ThinPaperOriginal.Length.ToString(); }
            set { }
        }

        [XmlElement("ThinPaperOriginal")]
        public string[] ThinPaperOriginal { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[ThinPaperOriginal == null ? 1 : ThinPaperOriginal.Length + 1];
            if (ThinPaperOriginal != null)
                ThinPaperOriginal.CopyTo(list, 0);
            list[list.Length - 1] = target;
            ThinPaperOriginal = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ThinPaperOriginalList Clone()
        {
            ThinPaperOriginalList value = (ThinPaperOriginalList)MemberwiseClone();
            if (ThinPaperOriginal != null) value.ThinPaperOriginal = (string[])ThinPaperOriginal.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class MixedOriginalList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return MixedOriginal == null ? "0" : MixedOriginal.Length.ToString(); }
            set { }
        }

        [XmlElement("MixedOriginal")]
        public string[] MixedOriginal { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[MixedOriginal == null ? 1 : MixedOriginal.Length + 1];
            if (MixedOriginal != null)
                MixedOriginal.CopyTo(list, 0);
            list[list.Length - 1] = target;
            MixedOriginal = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public MixedOriginalList Clone()
        {
            MixedOriginalList value = (MixedOriginalList)MemberwiseClone();
            if (MixedOriginal != null) value.MixedOriginal = (string[])MixedOriginal.Clone();
            return value;
        }
    }
}

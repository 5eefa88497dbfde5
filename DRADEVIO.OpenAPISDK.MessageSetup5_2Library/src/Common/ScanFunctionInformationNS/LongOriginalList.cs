// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.LongOriginalList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LongOriginalList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return LongOriginal == null ? "0" : LongOriginal.Length.ToString(); }
            set { }
        }

        [XmlElement("LongOriginal")]
        public string[] LongOriginal { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[LongOriginal == null ? 1 : LongOriginal.Length + 1];
            if (LongOriginal != null)
                LongOriginal.CopyTo(list, 0);
            list[list.Length - 1] = target;
            LongOriginal = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LongOriginalList Clone()
        {
            LongOriginalList value = (LongOriginalList)MemberwiseClone();
            if (LongOriginal != null) value.LongOriginal = (string[])LongOriginal.Clone();
            return value;
        }
    }
}

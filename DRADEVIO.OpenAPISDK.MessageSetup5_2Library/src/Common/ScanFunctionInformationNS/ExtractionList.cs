// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ExtractionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ExtractionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Extraction == null ? "0" : Extraction.Length.ToString(); }
            set { }
        }

        [XmlElement("Extraction")]
        public string[] Extraction { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Extraction == null ? 1 : Extraction.Length + 1];
            if (Extraction != null)
                Extraction.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Extraction = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ExtractionList Clone()
        {
            ExtractionList value = (ExtractionList)MemberwiseClone();
            if (Extraction != null) value.Extraction = (string[])Extraction.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OcrOutputMethodList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return OcrOutputMethod == null ? "0" : OcrOutputMethod.Length.ToString(); }
            set { }
        }

        [XmlElement("OcrOutputMethod")]
        public string[] OcrOutputMethod { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[OcrOutputMethod == null ? 1 : OcrOutputMethod.Length + 1];
            if (OcrOutputMethod != null)
                OcrOutputMethod.CopyTo(list, 0);
            list[list.Length - 1] = target;
            OcrOutputMethod = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OcrOutputMethodList Clone()
        {
            OcrOutputMethodList value = (OcrOutputMethodList)MemberwiseClone();
            if (OcrOutputMethod != null) value.OcrOutputMethod = (string[])OcrOutputMethod.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpeningMethodList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return OpeningMethod == null ? "0" : OpeningMethod.Length.ToString(); }
            set { }
        }

        [XmlElement("OpeningMethod")]
        public string[] OpeningMethod { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[OpeningMethod == null ? 1 : OpeningMethod.Length + 1];
            if (OpeningMethod != null)
                OpeningMethod.CopyTo(list, 0);
            list[list.Length - 1] = target;
            OpeningMethod = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OpeningMethodList Clone()
        {
            OpeningMethodList value = (OpeningMethodList)MemberwiseClone();
            if (OpeningMethod != null) value.OpeningMethod = (string[])OpeningMethod.Clone();
            return value;
        }
    }
}

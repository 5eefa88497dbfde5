// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.ResolutionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ResolutionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Resolution == null ? "0" : Resolution.Length.ToString(); }
            set { }
        }

        [XmlElement("Resolution")]
        public string[] Resolution { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Resolution == null ? 1 : Resolution.Length + 1];
            if (Resolution != null)
                Resolution.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Resolution = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ResolutionList Clone()
        {
            ResolutionList value = (ResolutionList)MemberwiseClone();
            if (Resolution != null) value.Resolution = (string[])Resolution.Clone();
            return value;
        }
    }
}

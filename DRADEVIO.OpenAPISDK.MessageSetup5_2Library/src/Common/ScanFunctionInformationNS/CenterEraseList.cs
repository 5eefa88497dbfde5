// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.CenterEraseList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class CenterEraseList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return CenterErase == null ? "0" : CenterErase.Length.ToString(); }
            set { }
        }

        [XmlElement("CenterErase")]
        public string[] CenterErase { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[CenterErase == null ? 1 : CenterErase.Length + 1];
            if (CenterErase != null)
                CenterErase.CopyTo(list, 0);
            list[list.Length - 1] = target;
            CenterErase = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public CenterEraseList Clone()
        {
            CenterEraseList value = (CenterEraseList)MemberwiseClone();
            if (CenterErase != null) value.CenterErase = (string[])CenterErase.Clone();
            return value;
        }
    }
}

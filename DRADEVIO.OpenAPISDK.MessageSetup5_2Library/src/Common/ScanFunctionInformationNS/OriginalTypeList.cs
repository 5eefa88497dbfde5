// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.OriginalTypeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OriginalTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return OriginalType == null ? "0" : OriginalType.Length.ToString(); }
            set { }
        }

        [XmlElement("OriginalType")]
        public string[] OriginalType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[OriginalType == null ? 1 : OriginalType.Length + 1];
            if (OriginalType != null)
                OriginalType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            OriginalType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OriginalTypeList Clone()
        {
            OriginalTypeList value = (OriginalTypeList)MemberwiseClone();
            if (OriginalType != null) value.OriginalType = (string[])OriginalType.Clone();
            return value;
        }
    }
}

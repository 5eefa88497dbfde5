// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EraseTypeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EraseTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return EraseType == null ? "0" : EraseType.Length.ToString(); }
            set { }
        }

        [XmlElement("EraseType")]
        public string[] EraseType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[EraseType == null ? 1 : EraseType.Length + 1];
            if (EraseType != null)
                EraseType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            EraseType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EraseTypeList Clone()
        {
            EraseTypeList value = (EraseTypeList)MemberwiseClone();
            if (EraseType != null) value.EraseType = (string[])EraseType.Clone();
            return value;
        }
    }
}

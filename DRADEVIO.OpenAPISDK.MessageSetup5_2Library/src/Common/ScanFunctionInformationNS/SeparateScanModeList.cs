// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SeparateScanModeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SeparateScanModeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return SeparateScanMode == null ? "0" : SeparateScanMode.Length.ToString(); }
            set { }
        }

        [XmlElement("SeparateScanMode")]
        public string[] SeparateScanMode { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[SeparateScanMode == null ? 1 : SeparateScanMode.Length + 1];
            if (SeparateScanMode != null)
                SeparateScanMode.CopyTo(list, 0);
            list[list.Length - 1] = target;
            SeparateScanMode = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SeparateScanModeList Clone()
        {
            SeparateScanModeList value = (SeparateScanModeList)MemberwiseClone();
            if (SeparateScanMode != null) value.SeparateScanMode = (string[])SeparateScanMode.Clone();
            return value;
        }
    }
}

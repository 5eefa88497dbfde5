// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PrintingAllowedLevelList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PrintingAllowedLevelList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PrintingAllowedLevel == null ? "0" : PrintingAllowedLevel.Length.ToString(); }
            set { }
        }

        [XmlElement("PrintingAllowedLevel")]
        public string[] PrintingAllowedLevel { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[PrintingAllowedLevel == null ? 1 : PrintingAllowedLevel.Length + 1];
            if (PrintingAllowedLevel != null)
                PrintingAllowedLevel.CopyTo(list, 0);
            list[list.Length - 1] = target;
            PrintingAllowedLevel = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PrintingAllowedLevelList Clone()
        {
            PrintingAllowedLevelList value = (PrintingAllowedLevelList)MemberwiseClone();
            if (PrintingAllowedLevel != null) value.PrintingAllowedLevel = (string[])PrintingAllowedLevel.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.LanguageSelectionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LanguageSelectionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return LanguageSelection == null ? "0" : LanguageSelection.Length.ToString(); }
            set { }
        }

        [XmlElement("LanguageSelection")]
        public string[] LanguageSelection { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[LanguageSelection == null ? 1 : LanguageSelection.Length + 1];
            if (LanguageSelection != null)
                LanguageSelection.CopyTo(list, 0);
            list[list.Length - 1] = target;
            LanguageSelection = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LanguageSelectionList Clone()
        {
            LanguageSelectionList value = (LanguageSelectionList)MemberwiseClone();
            if (LanguageSelection != null) value.LanguageSelection = (string[])LanguageSelection.Clone();
            return value;
        }
    }
}

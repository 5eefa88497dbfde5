// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.MFPConfigurationInformationNS.EnhancedFontInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.MFPConfigurationInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EnhancedFontInformation
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return EnhancedFontInformationItem == null ? "0" : EnhancedFontInformationItem.Length.ToString(); }
            set { }
        }

        [XmlElement("EnhancedFontInformationItem")]
        public string[] EnhancedFontInformationItem { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[EnhancedFontInformationItem == null ? 1 : EnhancedFontInformationItem.Length + 1];
            if (EnhancedFontInformationItem != null)
                EnhancedFontInformationItem.CopyTo(list, 0);
            list[list.Length - 1] = target;
            EnhancedFontInformationItem = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EnhancedFontInformation Clone()
        {
            EnhancedFontInformation value = (EnhancedFontInformation)MemberwiseClone();
            if (EnhancedFontInformationItem != null) value.EnhancedFontInformationItem = (string[])EnhancedFontInformationItem.Clone();
            return value;
        }
    }
}

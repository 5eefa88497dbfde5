using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EncryptionLevelList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return EncryptionLevel == null ? "0" : EncryptionLevel.Length.ToString(); }
            set { }
        }

        [XmlElement("EncryptionLevel")]
        public string[] EncryptionLevel { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[EncryptionLevel == null ? 1 : EncryptionLevel.Length + 1];
            if (EncryptionLevel != null)
                EncryptionLevel.CopyTo(list, 0);
            list[list.Length - 1] = target;
            EncryptionLevel = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EncryptionLevelList Clone()
        {
            EncryptionLevelList value = (EncryptionLevelList)MemberwiseClone();
            if (EncryptionLevel != null) value.EncryptionLevel = (string[])EncryptionLevel.Clone();
            return value;
        }
    }
}

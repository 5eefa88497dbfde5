// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EncryptionTypeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EncryptionTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return EncryptionType == null ? "0" : EncryptionType.Length.ToString(); }
            set { }
        }

        [XmlElement("EncryptionType")]
        public string[] EncryptionType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[EncryptionType == null ? 1 : EncryptionType.Length + 1];
            if (EncryptionType != null)
                EncryptionType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            EncryptionType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EncryptionTypeList Clone()
        {
            EncryptionTypeList value = (EncryptionTypeList)MemberwiseClone();
            if (EncryptionType != null) value.EncryptionType = (string[])EncryptionType.Clone();
            return value;
        }
    }
}

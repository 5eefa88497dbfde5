using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EncryptionTargetList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return EncryptionTarget == null ? "0" : EncryptionTarget.Length.ToString(); }
            set { }
        }

        [XmlElement("EncryptionTarget")]
        public string[] EncryptionTarget { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[EncryptionTarget == null ? 1 : EncryptionTarget.Length + 1];
            if (EncryptionTarget != null)
                EncryptionTarget.CopyTo(list, 0);
            list[list.Length - 1] = target;
            EncryptionTarget = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EncryptionTargetList Clone()
        {
            EncryptionTargetList value = (EncryptionTargetList)MemberwiseClone();
            if (EncryptionTarget != null) value.EncryptionTarget = (string[])EncryptionTarget.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PasswordTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PasswordType == null ? "0" : PasswordType.Length.ToString(); }
            set { }
        }

        [XmlElement("PasswordType")]
        public string[] PasswordType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[PasswordType == null ? 1 : PasswordType.Length + 1];
            if (PasswordType != null)
                PasswordType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            PasswordType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PasswordTypeList Clone()
        {
            PasswordTypeList value = (PasswordTypeList)MemberwiseClone();
            if (PasswordType != null) value.PasswordType = (string[])PasswordType.Clone();
            return value;
        }
    }
}

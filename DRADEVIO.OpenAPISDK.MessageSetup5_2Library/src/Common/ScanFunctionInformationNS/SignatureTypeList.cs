// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.SignatureTypeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SignatureTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return SignatureType == null ? "0" : SignatureType.Length.ToString(); }
            set { }
        }

        [XmlElement("SignatureType")]
        public string[] SignatureType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[SignatureType == null ? 1 : SignatureType.Length + 1];
            if (SignatureType != null)
                SignatureType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            SignatureType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SignatureTypeList Clone()
        {
            SignatureTypeList value = (SignatureTypeList)MemberwiseClone();
            if (SignatureType != null) value.SignatureType = (string[])SignatureType.Clone();
            return value;
        }
    }
}

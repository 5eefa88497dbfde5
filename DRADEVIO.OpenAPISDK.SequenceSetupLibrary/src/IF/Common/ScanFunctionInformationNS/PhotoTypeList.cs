using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PhotoTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PhotoType == null ? "0" : PhotoType.Length.ToString(); }
            set { }
        }

        [XmlElement("PhotoType")]
        public string[] PhotoType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[PhotoType == null ? 1 : PhotoType.Length + 1];
            if (PhotoType != null)
                PhotoType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            PhotoType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PhotoTypeList Clone()
        {
            PhotoTypeList value = (PhotoTypeList)MemberwiseClone();
            if (PhotoType != null) value.PhotoType = (string[])PhotoType.Clone();
            return value;
        }
    }
}

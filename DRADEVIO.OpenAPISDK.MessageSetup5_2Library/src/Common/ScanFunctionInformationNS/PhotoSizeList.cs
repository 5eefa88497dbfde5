// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.PhotoSizeList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class PhotoSizeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return PhotoSize == null ? "0" : PhotoSize.Length.ToString(); }
            set { }
        }

        [XmlElement("PhotoSize")]
        public string[] PhotoSize { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[PhotoSize == null ? 1 : PhotoSize.Length + 1];
            if (PhotoSize != null)
                PhotoSize.CopyTo(list, 0);
            list[list.Length - 1] = target;
            PhotoSize = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public PhotoSizeList Clone()
        {
            PhotoSizeList value = (PhotoSizeList)MemberwiseClone();
            if (PhotoSize != null) value.PhotoSize = (string[])PhotoSize.Clone();
            return value;
        }
    }
}

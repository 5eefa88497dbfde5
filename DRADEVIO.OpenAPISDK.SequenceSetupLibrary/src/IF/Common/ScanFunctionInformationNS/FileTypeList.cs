using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FileTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return FileType == null ? "0" : FileType.Length.ToString(); }
            set { }
        }

        [XmlElement("FileType")]
        public string[] FileType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[FileType == null ? 1 : FileType.Length + 1];
            if (FileType != null)
                FileType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            FileType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FileTypeList Clone()
        {
            FileTypeList value = (FileTypeList)MemberwiseClone();
            if (FileType != null) value.FileType = (string[])FileType.Clone();
            return value;
        }
    }
}

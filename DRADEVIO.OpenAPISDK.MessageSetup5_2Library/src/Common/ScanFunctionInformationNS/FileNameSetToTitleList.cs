// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.FileNameSetToTitleList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class FileNameSetToTitleList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return FileNameSetToTitle == null ? "0" : FileNameSetToTitle.Length.ToString(); }
            set { }
        }

        [XmlElement("FileNameSetToTitle")]
        public string[] FileNameSetToTitle { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[FileNameSetToTitle == null ? 1 : FileNameSetToTitle.Length + 1];
            if (FileNameSetToTitle != null)
                FileNameSetToTitle.CopyTo(list, 0);
            list[list.Length - 1] = target;
            FileNameSetToTitle = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public FileNameSetToTitleList Clone()
        {
            FileNameSetToTitleList value = (FileNameSetToTitleList)MemberwiseClone();
            if (FileNameSetToTitle != null) value.FileNameSetToTitle = (string[])FileNameSetToTitle.Clone();
            return value;
        }
    }
}

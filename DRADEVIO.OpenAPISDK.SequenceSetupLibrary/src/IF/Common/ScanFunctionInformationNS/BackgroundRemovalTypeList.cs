using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BackgroundRemovalTypeList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return BackgroundRemovalType == null ? "0" : BackgroundRemovalType.Length.ToString(); }
            set { }
        }

        [XmlElement("BackgroundRemovalType")]
        public string[] BackgroundRemovalType { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[BackgroundRemovalType == null ? 1 : BackgroundRemovalType.Length + 1];
            if (BackgroundRemovalType != null)
                BackgroundRemovalType.CopyTo(list, 0);
            list[list.Length - 1] = target;
            BackgroundRemovalType = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BackgroundRemovalTypeList Clone()
        {
            BackgroundRemovalTypeList value = (BackgroundRemovalTypeList)MemberwiseClone();
            if (BackgroundRemovalType != null) value.BackgroundRemovalType = (string[])BackgroundRemovalType.Clone();
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BackgroundRemovalList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return BackgroundRemoval == null ? "0" : BackgroundRemoval.Length.ToString(); }
            set { }
        }

        [XmlElement("BackgroundRemoval")]
        public string[] BackgroundRemoval { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[BackgroundRemoval == null ? 1 : BackgroundRemoval.Length + 1];
            if (BackgroundRemoval != null)
                BackgroundRemoval.CopyTo(list, 0);
            list[list.Length - 1] = target;
            BackgroundRemoval = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BackgroundRemovalList Clone()
        {
            BackgroundRemovalList value = (BackgroundRemovalList)MemberwiseClone();
            if (BackgroundRemoval != null) value.BackgroundRemoval = (string[])BackgroundRemoval.Clone();
            return value;
        }
    }
}

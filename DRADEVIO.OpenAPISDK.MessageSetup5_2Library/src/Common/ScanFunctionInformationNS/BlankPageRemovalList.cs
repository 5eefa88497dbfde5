// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BlankPageRemovalList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BlankPageRemovalList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return BlankPageRemoval == null ? "0" : BlankPageRemoval.Length.ToString(); }
            set { }
        }

        [XmlElement("BlankPageRemoval")]
        public string[] BlankPageRemoval { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[BlankPageRemoval == null ? 1 : BlankPageRemoval.Length + 1];
            if (BlankPageRemoval != null)
                BlankPageRemoval.CopyTo(list, 0);
            list[list.Length - 1] = target;
            BlankPageRemoval = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BlankPageRemovalList Clone()
        {
            BlankPageRemovalList value = (BlankPageRemovalList)MemberwiseClone();
            if (BlankPageRemoval != null) value.BlankPageRemoval = (string[])BlankPageRemoval.Clone();
            return value;
        }
    }
}

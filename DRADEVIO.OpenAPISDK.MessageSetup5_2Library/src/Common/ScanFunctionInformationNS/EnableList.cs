// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.EnableList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class EnableList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Enable == null ? "0" : Enable.Length.ToString(); }
            set { }
        }

        [XmlElement("Enable")]
        public string[] Enable { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Enable == null ? 1 : Enable.Length + 1];
            if (Enable != null)
                Enable.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Enable = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public EnableList Clone()
        {
            EnableList value = (EnableList)MemberwiseClone();
            if (Enable != null) value.Enable = (string[])Enable.Clone();
            return value;
        }
    }
}

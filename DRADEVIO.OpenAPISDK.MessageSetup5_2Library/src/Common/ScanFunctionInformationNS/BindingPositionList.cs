// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.BindingPositionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class BindingPositionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return BindingPosition == null ? "0" : BindingPosition.Length.ToString(); }
            set { }
        }

        [XmlElement("BindingPosition")]
        public string[] BindingPosition { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[BindingPosition == null ? 1 : BindingPosition.Length + 1];
            if (BindingPosition != null)
                BindingPosition.CopyTo(list, 0);
            list[list.Length - 1] = target;
            BindingPosition = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public BindingPositionList Clone()
        {
            BindingPositionList value = (BindingPositionList)MemberwiseClone();
            if (BindingPosition != null) value.BindingPosition = (string[])BindingPosition.Clone();
            return value;
        }
    }
}

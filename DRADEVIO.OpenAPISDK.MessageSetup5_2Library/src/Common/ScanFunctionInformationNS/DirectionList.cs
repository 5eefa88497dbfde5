// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ScanFunctionInformationNS.DirectionList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DirectionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Direction == null ? "0" : Direction.Length.ToString(); }
            set { }
        }

        [XmlElement("Direction")]
        public string[] Direction { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Direction == null ? 1 : Direction.Length + 1];
            if (Direction != null)
                Direction.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Direction = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DirectionList Clone()
        {
            DirectionList value = (DirectionList)MemberwiseClone();
            if (Direction != null) value.Direction = (string[])Direction.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.ValueList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// List of string; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ValueList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return Value == null ? "0" : Value.Length.ToString(); }
            set { }
        }

        [XmlElement("Value")]
        public string[] Value { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(string target)
        {
            string[] list = new string[Value == null ? 1 : Value.Length + 1];
            if (Value != null)
                Value.CopyTo(list, 0);
            list[list.Length - 1] = target;
            Value = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ValueList Clone()
        {
            ValueList value = (ValueList)MemberwiseClone();
            if (Value != null) value.Value = (string[])Value.Clone();
            return value;
        }
    }
}

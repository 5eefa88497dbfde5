using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Value (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Value
    {
        public string Day { get; set; }

        public string Hour { get; set; }

        public string Minute { get; set; }

        public string Month { get; set; }

        public TimeZone2 TimeZone2 { get; set; }

        public string Year { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Value Clone()
        {
            Value value = (Value)MemberwiseClone();
            if (TimeZone2 != null) value.TimeZone2 = TimeZone2.Clone();
            return value;
        }
    }
}

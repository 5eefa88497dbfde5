// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.Value).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Value (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Value
    {
        public string Day { get; set; }

        public string Hour { get; set; }

        public string Minute { get; set; }

        public string Month { get; set; }

        public Common.ControlNS.TimeZone2 TimeZone2 { get; set; }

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

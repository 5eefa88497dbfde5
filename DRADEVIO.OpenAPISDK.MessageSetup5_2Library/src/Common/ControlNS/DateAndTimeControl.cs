// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.DateAndTimeControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Date and time control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DateAndTimeControl
    {
        public Value Value { get; set; }

        public string DisplayType { get; set; }

        public string DefaultType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DateAndTimeControl Clone()
        {
            DateAndTimeControl value = (DateAndTimeControl)MemberwiseClone();
            if (Value != null) value.Value = Value.Clone();
            return value;
        }
    }
}

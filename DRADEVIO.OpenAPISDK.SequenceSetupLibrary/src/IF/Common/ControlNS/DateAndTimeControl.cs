using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Date And Time Control (setup data shared by several requests and responses).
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

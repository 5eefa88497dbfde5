// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.NumericControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Numeric control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class NumericControl
    {
        public string Value { get; set; }

        public string DisplayType { get; set; }

        public string InputType { get; set; }

        public string Min { get; set; }

        public string Max { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public NumericControl Clone()
        {
            NumericControl value = (NumericControl)MemberwiseClone();
            return value;
        }
    }
}

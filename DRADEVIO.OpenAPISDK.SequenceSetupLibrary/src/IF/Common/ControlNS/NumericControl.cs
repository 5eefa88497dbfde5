using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Numeric Control (setup data shared by several requests and responses).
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

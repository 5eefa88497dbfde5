using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Toggle Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ToggleControl
    {
        public string FalseButtonName { get; set; }

        public string TrueButtonName { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ToggleControl Clone()
        {
            ToggleControl value = (ToggleControl)MemberwiseClone();
            return value;
        }
    }
}

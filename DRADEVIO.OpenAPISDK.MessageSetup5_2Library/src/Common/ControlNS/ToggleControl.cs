// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.ToggleControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Toggle control (message data shared by several messages).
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

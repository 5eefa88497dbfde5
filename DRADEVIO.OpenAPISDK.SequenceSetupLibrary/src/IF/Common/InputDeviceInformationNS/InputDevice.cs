using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// Input Device (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InputDevice
    {
        public string Enable { get; set; }

        public string InputDeviceType { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public InputDevice Clone()
        {
            InputDevice value = (InputDevice)MemberwiseClone();
            return value;
        }
    }
}

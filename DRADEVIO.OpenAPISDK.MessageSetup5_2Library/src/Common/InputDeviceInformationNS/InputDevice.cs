// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDevice).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// Input device (message data shared by several messages).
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

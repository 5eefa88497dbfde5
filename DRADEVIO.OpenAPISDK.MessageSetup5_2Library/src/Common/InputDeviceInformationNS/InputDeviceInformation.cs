// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS.InputDeviceInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// Input device information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InputDeviceInformation
    {
        public Common.InputDeviceInformationNS.BrowserInputDeviceInformation BrowserInputDeviceInformation { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public InputDeviceInformation Clone()
        {
            InputDeviceInformation value = (InputDeviceInformation)MemberwiseClone();
            if (BrowserInputDeviceInformation != null) value.BrowserInputDeviceInformation = BrowserInputDeviceInformation.Clone();
            return value;
        }
    }
}

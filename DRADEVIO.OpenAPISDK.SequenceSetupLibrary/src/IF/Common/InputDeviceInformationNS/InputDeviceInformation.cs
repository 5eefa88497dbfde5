using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.InputDeviceInformationNS
{
    /// <summary>
    /// Input Device Information (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class InputDeviceInformation
    {
        public BrowserInputDeviceInformation BrowserInputDeviceInformation { get; set; }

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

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

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public InputDeviceInformation Clone()
        {
            InputDeviceInformation value = (InputDeviceInformation)MemberwiseClone();
            return value;
        }
    }
}

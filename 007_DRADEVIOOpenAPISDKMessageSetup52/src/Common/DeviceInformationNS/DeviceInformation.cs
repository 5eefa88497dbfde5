// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS.DeviceInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// Device information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class DeviceInformation
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public DeviceInformation Clone()
        {
            DeviceInformation value = (DeviceInformation)MemberwiseClone();
            return value;
        }
    }
}

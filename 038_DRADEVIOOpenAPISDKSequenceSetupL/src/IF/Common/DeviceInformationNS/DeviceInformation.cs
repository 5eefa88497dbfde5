using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DeviceInformationNS
{
    /// <summary>
    /// Device Information (setup data shared by several requests and responses).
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

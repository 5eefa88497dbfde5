// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceInformationNS
{
    /// <summary>
    /// Authentication device information (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationDeviceInformation
    {
        public string FwVersion { get; set; }

        public string Installed { get; set; }

        public string Manufacturer { get; set; }

        public string Product { get; set; }

        public string SerialNum { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationDeviceInformation Clone()
        {
            AuthenticationDeviceInformation value = (AuthenticationDeviceInformation)MemberwiseClone();
            return value;
        }
    }
}

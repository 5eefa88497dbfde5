using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS
{
    /// <summary>
    /// Authentication Device Login Info (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationDeviceLoginInfo
    {
        public AuthenticationDeviceInformation AuthenticationDevice { get; set; }

        public string AutoLogoutLoginControl { get; set; }

        public string LoginFromAuthDevice { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationDeviceLoginInfo Clone()
        {
            AuthenticationDeviceLoginInfo value = (AuthenticationDeviceLoginInfo)MemberwiseClone();
            if (AuthenticationDevice != null) value.AuthenticationDevice = AuthenticationDevice.Clone();
            return value;
        }
    }
}

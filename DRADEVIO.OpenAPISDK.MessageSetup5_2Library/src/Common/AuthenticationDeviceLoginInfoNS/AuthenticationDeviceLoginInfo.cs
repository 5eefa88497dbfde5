// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceLoginInfoNS.AuthenticationDeviceLoginInfo).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.AuthenticationDeviceLoginInfoNS
{
    /// <summary>
    /// Authentication device login info (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationDeviceLoginInfo
    {
        public Common.AuthenticationDeviceInformationNS.AuthenticationDeviceInformation AuthenticationDevice { get; set; }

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

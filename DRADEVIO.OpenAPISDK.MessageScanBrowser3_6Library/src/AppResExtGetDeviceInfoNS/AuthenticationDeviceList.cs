/*
 * Holds the authentication devices of a device-information reply as a count string and an array,
 * and deep-copies them entry by entry.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DeviceInfoNS.AuthenticationDeviceList: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// Kept as sent and never compared with the array. Clone copies it unchanged, so "3" stays
        /// "3" even when only two entries exist.
        /// </summary>
        public string ArraySize { get; set; }
        /// <summary>
        /// Each entry is written as a repeated AuthenticationDevice element directly inside the
        /// list element, with no extra wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElement("AuthenticationDevice")]
        public global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice { get; set; }

        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList copied = (AuthenticationDeviceList)MemberwiseClone();
            if (AuthenticationDevice != null)
            {
                // The new array has the same length; null entries stay null and the others are
                // cloned one by one.
                copied.AuthenticationDevice = new global::DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[AuthenticationDevice.Length];
                for (int i = 0; i < AuthenticationDevice.Length; i++)
                {
                    copied.AuthenticationDevice[i] = AuthenticationDevice[i] == null ? null : AuthenticationDevice[i].Clone();
                }
            }
            return copied;
        }
    }
}

using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceInfoNS
{
    /// <summary>
    /// List of AuthenticationDevice; ArraySize is the number of entries.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationDeviceList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return AuthenticationDevice == null ? "0" : AuthenticationDevice.Length.ToString(); }
            set { }
        }

        [XmlElement("AuthenticationDevice")]
        public AuthenticationDevice[] AuthenticationDevice { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(AuthenticationDevice target)
        {
            AuthenticationDevice[] list = new AuthenticationDevice[AuthenticationDevice == null ? 1 : AuthenticationDevice.Length + 1];
            if (AuthenticationDevice != null)
                AuthenticationDevice.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            AuthenticationDevice = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationDeviceList Clone()
        {
            AuthenticationDeviceList value = (AuthenticationDeviceList)MemberwiseClone();
            if (AuthenticationDevice != null)
            {
                value.AuthenticationDevice = new AuthenticationDevice[AuthenticationDevice.Length];
                for (int i = 0; i < AuthenticationDevice.Length; i++)
                    value.AuthenticationDevice[i] = AuthenticationDevice[i] == null ? null : AuthenticationDevice[i].Clone();
            }
            return value;
        }
    }
}

using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS
{
    /// <summary>
    /// Authentication Device (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationDevice
    {
        public string FwVersion { get; set; }

        public string Manufacturer { get; set; }

        public string Product { get; set; }

        public string SerialNum { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationDevice Clone()
        {
            AuthenticationDevice value = (AuthenticationDevice)MemberwiseClone();
            return value;
        }
    }
}

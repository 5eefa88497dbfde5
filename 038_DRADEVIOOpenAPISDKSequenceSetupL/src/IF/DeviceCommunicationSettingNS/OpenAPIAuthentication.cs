using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// User and password of the OpenAPI.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public OpenAPIAuthentication Clone()
        {
            OpenAPIAuthentication value = (OpenAPIAuthentication)MemberwiseClone();
            return value;
        }
    }
}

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
        /// Empty object.
        /// </summary>
        public OpenAPIAuthentication()
        {
        }

        /// <summary>
        /// OpenAPI user and password.
        /// </summary>
        public OpenAPIAuthentication(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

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

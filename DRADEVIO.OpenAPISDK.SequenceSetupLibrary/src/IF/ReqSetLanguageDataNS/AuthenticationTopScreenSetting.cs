using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Authentication Top Screen Setting part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class AuthenticationTopScreenSetting
    {
        public string Message { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public AuthenticationTopScreenSetting Clone()
        {
            AuthenticationTopScreenSetting value = (AuthenticationTopScreenSetting)MemberwiseClone();
            return value;
        }
    }
}

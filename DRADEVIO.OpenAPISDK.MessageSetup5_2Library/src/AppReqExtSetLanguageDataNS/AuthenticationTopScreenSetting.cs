// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.AuthenticationTopScreenSetting).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// AuthenticationTopScreenSetting part of the AppReqExtSetLanguageData message.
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

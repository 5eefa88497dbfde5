// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Screen).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Screen part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Screen
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Screen Clone()
        {
            Screen value = (Screen)MemberwiseClone();
            return value;
        }
    }
}

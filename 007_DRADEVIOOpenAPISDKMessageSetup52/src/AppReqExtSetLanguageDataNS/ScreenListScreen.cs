// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenListScreen).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// ScreenListScreen part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenListScreen
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenListScreen Clone()
        {
            ScreenListScreen value = (ScreenListScreen)MemberwiseClone();
            return value;
        }
    }
}

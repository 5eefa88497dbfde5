// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.ScreenList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// ScreenList part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenList
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenList Clone()
        {
            ScreenList value = (ScreenList)MemberwiseClone();
            return value;
        }
    }
}

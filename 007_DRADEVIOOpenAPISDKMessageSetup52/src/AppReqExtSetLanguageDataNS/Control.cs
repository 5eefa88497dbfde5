// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.Control).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// Control part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Control
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Control Clone()
        {
            Control value = (Control)MemberwiseClone();
            return value;
        }
    }
}

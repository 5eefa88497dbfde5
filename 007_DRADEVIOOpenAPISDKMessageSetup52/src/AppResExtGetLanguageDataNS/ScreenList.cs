// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.ScreenList).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// ScreenList part of the AppResExtGetLanguageData message.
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

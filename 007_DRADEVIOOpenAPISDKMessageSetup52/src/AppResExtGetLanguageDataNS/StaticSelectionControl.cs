// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.StaticSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// StaticSelectionControl part of the AppResExtGetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StaticSelectionControl
    {

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StaticSelectionControl Clone()
        {
            StaticSelectionControl value = (StaticSelectionControl)MemberwiseClone();
            return value;
        }
    }
}

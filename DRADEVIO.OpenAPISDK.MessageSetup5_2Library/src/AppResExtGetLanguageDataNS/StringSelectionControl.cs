// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.StringSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// StringSelectionControl part of the AppResExtGetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StringSelectionControl
    {
        public ListButton ListButton { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StringSelectionControl Clone()
        {
            StringSelectionControl value = (StringSelectionControl)MemberwiseClone();
            if (ListButton != null) value.ListButton = ListButton.Clone();
            return value;
        }
    }
}

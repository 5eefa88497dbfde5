// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.Screen).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// Screen part of the AppResExtGetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class Screen
    {
        public Authentication Authentication { get; set; }

        public string ID { get; set; }

        public LinkButtonList LinkButtonList { get; set; }

        public string Message { get; set; }

        public string ShortMessage { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public Screen Clone()
        {
            Screen value = (Screen)MemberwiseClone();
            if (Authentication != null) value.Authentication = Authentication.Clone();
            if (LinkButtonList != null) value.LinkButtonList = LinkButtonList.Clone();
            return value;
        }
    }
}

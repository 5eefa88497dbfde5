// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetLanguageDataNS.LinkButton).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetLanguageDataNS
{
    /// <summary>
    /// LinkButton part of the AppResExtGetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class LinkButton
    {
        public string ID { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public LinkButton Clone()
        {
            LinkButton value = (LinkButton)MemberwiseClone();
            return value;
        }
    }
}

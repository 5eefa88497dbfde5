using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS
{
    /// <summary>
    /// Screen List Screen part of the set language data request.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ScreenListScreen
    {
        public string ID { get; set; }

        public string Message { get; set; }

        public ScreenListLinkButtonList ScreenListLinkButtonList { get; set; }

        public string ShortMessage { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ScreenListScreen Clone()
        {
            ScreenListScreen value = (ScreenListScreen)MemberwiseClone();
            if (ScreenListLinkButtonList != null) value.ScreenListLinkButtonList = ScreenListLinkButtonList.Clone();
            return value;
        }
    }
}

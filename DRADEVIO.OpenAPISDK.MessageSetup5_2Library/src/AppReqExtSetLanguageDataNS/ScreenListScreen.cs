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

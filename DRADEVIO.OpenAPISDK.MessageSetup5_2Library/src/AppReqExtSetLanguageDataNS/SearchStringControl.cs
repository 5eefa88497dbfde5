// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetLanguageDataNS.SearchStringControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppReqExtSetLanguageDataNS
{
    /// <summary>
    /// SearchStringControl part of the AppReqExtSetLanguageData message.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SearchStringControl
    {
        public AppReqExtSetLanguageDataNS.ListButton ListButton { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public SearchStringControl Clone()
        {
            SearchStringControl value = (SearchStringControl)MemberwiseClone();
            if (ListButton != null) value.ListButton = ListButton.Clone();
            return value;
        }
    }
}

// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.SearchStringControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// Search string control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class SearchStringControl
    {
        public string Value { get; set; }

        public string ListType { get; set; }

        public ListButton ListButton { get; set; }

        public string KeyBoardType { get; set; }

        public string Min { get; set; }

        public string Max { get; set; }

        public string StringInputUseSetting { get; set; }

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

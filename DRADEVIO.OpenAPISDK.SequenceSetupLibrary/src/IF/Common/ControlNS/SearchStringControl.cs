using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// Search String Control (setup data shared by several requests and responses).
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

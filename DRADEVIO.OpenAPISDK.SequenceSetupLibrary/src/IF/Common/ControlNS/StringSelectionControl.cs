using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// String Selection Control (setup data shared by several requests and responses).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StringSelectionControl
    {
        public string KeyBoardType { get; set; }

        public ListButton ListButton { get; set; }

        public string ListType { get; set; }

        public string Max { get; set; }

        public string Min { get; set; }

        public string Value { get; set; }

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

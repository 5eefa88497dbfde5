// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StringSelectionControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// String selection control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StringSelectionControl
    {
        public string KeyBoardType { get; set; }

        public Common.ControlNS.ListButton ListButton { get; set; }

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

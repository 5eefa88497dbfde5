// Generated from the IF model (DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS.StringControl).
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ControlNS
{
    /// <summary>
    /// String control (message data shared by several messages).
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class StringControl
    {
        public string DisplayType { get; set; }

        public string KeyBoardType { get; set; }

        public string Max { get; set; }

        public string Min { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public StringControl Clone()
        {
            StringControl value = (StringControl)MemberwiseClone();
            return value;
        }
    }
}

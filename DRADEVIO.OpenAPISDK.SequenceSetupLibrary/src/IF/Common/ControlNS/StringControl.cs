using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ControlNS
{
    /// <summary>
    /// String Control (setup data shared by several requests and responses).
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
